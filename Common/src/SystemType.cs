using System;

namespace Common
{
	/// <summary>
	/// This enumeration defines the IMPULSE System Type as defined by
	/// the Datacorder
	/// </summary>
	public enum SystemType
	{
		/// <summary>
		/// Used to identify ML1 systems
		/// </summary>
		ML1 = 0x00,

		/// <summary>
		/// Used to identify ML2 systems
		/// </summary>
		ML2 = 0x01,

		/// <summary>
		/// Used to identify ML2i recip systems
		/// </summary>
		ML2iRecip = 0x02,

		/// <summary>
		/// Used to identify ML2i scroll systems
		/// </summary>
		ML2iScroll = 0x04,

		/// <summary>
		/// Used to identify ML3 recip systems
		/// </summary>
		ML3Recip = 0x08,

		/// <summary>
		/// Used to identify ML3 scroll systems
		/// </summary>
		ML3Scroll = 0x10,

		/// <summary>
		/// Used to identify ML3 janus systems
		/// </summary>
		ML3Janus = 0x20,

		/// <summary>
		/// Used to identify ML3 CCPP systems
		/// </summary>
		ML3CCPP = 0x40,

		/// <summary>
		/// Used to identify ML4 systems
		/// </summary>
		ML4 = 0x80,

		/// <summary>
		/// Used to identify ML5 scroll systems
		/// </summary>
		ML5Scroll = 0x100,

		/// <summary>
		/// Used to identify ML5 janus systems
		/// </summary>
		ML5Janus = 0x200,

		/// <summary>Undetermined</summary>
		UnKnown = -1,

		SYSNONE = 0xff,
		MLX = ML2,
		ML3 = ML2iScroll,
		MLN = ML3Scroll,
		ML1I = ML3Janus,
		ML5 = ML5Scroll,
		Type2 = ML2iRecip,
		Type4 = ML2iScroll,
		Type8 = ML3Recip,
		Type16 = ML3Scroll,
		Type32 = ML3Janus,
		Type256 = ML5Scroll,
		ESTAR = 0x400,
		ML = UnKnown,
		MINILOG = ML1,
		MINILOG2i_Recip = ML2iRecip,
		MINILOG2i_Scroll = ML2iScroll,
		MINILOG3_Recip = ML3Recip,
		MINILOG3_Scroll = ML3Scroll,
		MINILOG3_Janus = ML3Janus,
		MINILOG5_Scroll = ML5Scroll,
		MLi2Base = ML2iRecip,
		MLi3Base = ML2,
		MLSeries_ML2i = ML2iScroll,
		SYSTEM_TYPE_ML3_RECIP = ML3Recip,
		ML3_Scroll = ML3Scroll,
		ML3ProtocolChiller = ML3Janus,
		EcoProXL = ML2iRecip,
		EcoProXL10 = ML3Recip,
		MagnumXL = ML2iScroll,
		MagnumXLE = ML3Scroll,
		MagnumXLE_LH = ML3Janus,
		SuperGenset = ML5Scroll,
		Genset = ML2,
		None = SYSNONE,
		ML2i = ML2iRecip,
		MP3000 = ML3Recip,
		MP4500 = ML3Scroll,
		MP5000 = ML3Janus,
		MPI = ML5Janus,
		ML3SD = ML5Scroll,
		ML3_A = ML3Scroll,
		M4FR = ML3Janus,
		C600S = 0x800,
		REV_SYSTEM_1 = 1,
		REV_SYSTEM_2 = 2,
		REV_SYSTEM_3 = 3,
		REV_SYSTEM_4 = 4,
		REV_SYSTEM_256 = 0x100,
		REV_SYSTEM_ERR = UnKnown,
		_OFFLINE_ANY = SYSNONE,
		_OFFLINE_ML2 = ML2,
		_OFFLINE_ML4 = ML4,
		_OFFLINE_ML5 = ML5Scroll,
		_ML6_15 = 0x10000,
		_ML6_30 = 0x20000,
		NO_SYSTEM_TYPE = SYSNONE,
		ALL_SYSTEMS = UnKnown,
		AmericanFork = 0x40000,
		SYSTEM_FUTURA = ML2,
		SYSTEM_OMNI = ML2iRecip,
		SYSTEM_DELTA = ML2iScroll,
		SYSTEM_DELTA_LB = ML3Recip,
		SYSTEM_PRISM = ML3Scroll,
		UNKNOWN = UnKnown,
		Unknown = UnKnown,
		Undefined = UnKnown,
		CCPU = 0x100000,
		WINPAC = 0x200000,
		LOX = 0x300000,
		Genesis = 0x400000,
		DPRAIL = 0x500000,
		PFwICC = 0x600000,
		NOVA = 0x700000,
		NOVAPlus = 0x800000,
		NOVAXtend = 0x900000,
		NOVAXtend2 = 0xA00000,
		NOVAXtend4 = 0xB00000,
		NOVAXtend8 = 0xC00000,
		TouchPDS1Evo = 0xD00000,
		SCCP_IntelliDriver_G2 = 0xE00000,
		SystemI = 0xF00000,
		SystemII = 0x1000000,
		SystemIII = 0x1100000,
		SystemIV = 0x1200000,
		CA = 0x1300000,
		CAE = 0x1400000,
		Generic = 0x1500000,
		DART = 0x1600000,
		DLS = 0x1700000,
		Phantom = 0x1000,
	}
}
