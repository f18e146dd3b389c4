/*
 * Describes a datacorder configuration change, but only for three-byte events; any other length
 * falls to an empty default and yields an empty string. Byte 2 gives the source, byte 0 the action
 * and byte 1 the item acted on. GetData labels each one from its own table.
 */
using System;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
	public class Event157
	{
		public static string ParseEvent(int length, byte[] eventData, out string strOutput)
		{
			var sb = new StringBuilder();
			try
			{
				switch (length)
				{
					case 3:
						{
							sb.Append("Datacorder Configuration Changed");
							CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= By Unknown , 1= By Keypad , 2= By Communication" , false, true, true);
							sb.Append("\n        ");
							// The action label and the item label are appended back to back with
							// no separator added here, so any spacing between them comes from
							// GetData.
							CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "1= Added , 2= Removed , 3=Alarm Auto, 4 = Alarm On, 5 = Alarm Off, 6 =Logging Interval" , false, true, true);
							// The item table mixes network entries with bare numeric entries such
							// as 129= 15 and 136= 120. Which one applies depends only on the value
							// of byte 1, whatever the action in byte 0.
							CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "2= Network Control Mode , 6= Network Control Temperature , 15= Network Supply Line Frequency , 16= Network Humidity Sensor , 17= Network Outside Air Temperature , 18= Network Suction Temperature , 19= Network Discharge Temperature , 20= Network Primary Return Temperature , 21= Network Primary Supply Temperature , 23= Network Phase A Current , 24= Network Phase B Current , 25= Network Phase C Current , 26= Network Supply Line Voltage , 27= Network Defrost Sensor , 32= Network Discharge Pressure , 33= Network Suction Pressure , 34= Network CPC Pressure , 37= Network Suction Valve Percent , 40= Network Maximum SMV , 41= Network Discrete Output 1 , 42= Network Discrete Output 2 , 43= Network Discrete Input 1 , 44= Network Discrete Input 2 , 45= Network Compressor Current , 46= Network CO2 Concentration , 47= Network O2 Concentration , 48= Network Auto Vent Flow , 49= Network Fresh Air Vent Position Sensor , 54= Network Real Power , 100= Network CA O2 Concentration , 101= Network CA CO2 Concentration , 102= Network CA N2 Concentration , 103= Network CA Membrane Temperature , 105= Network CA Membrane Pressure , 108= Network CA Discrete In L , 109= Network CA Discrete In H , 110= Network CA Discrete Out L , 111= Network CA Discrete Out H , 129=  15 , 130=  30 , 132=  60 , 136=  120 , 140= USDA1 Sensor , 141= USDA2 Sensor" + ", 142= USDA3 Sensor , 143= Cargo Sensor" , false, true, true);
						}
						break;
					default:
						break;
				}
			}
			catch (Exception)
			{
				sb.Clear();
			}

			strOutput = sb.ToString();
			return strOutput;
		}
	}
}
