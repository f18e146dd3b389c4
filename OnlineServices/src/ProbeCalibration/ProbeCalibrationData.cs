/*
 * Pulls the unit's probe calibration history and pretrip test results from the controller into
 * string properties, plus three setpoints. Read walks a fixed list of integer attribute IDs
 * declared as constants. For each ID, GetAttribute resolves a controller attribute object using
 * the software revision and system type held in CommonData, Read keeps that object in a matching
 * handle property, and ReadAttribute turns it into text. The intervalIndex argument decides
 * whether two further blocks of interval readings are fetched, so it controls which properties a
 * call refreshes. A lookup that returns null, or a read without a success status, empties only
 * that one property, and Read goes on with the next ID.
 */
using Common;
using DomainObjects;

namespace OnlineServices.ProbeCalibration
{
    public partial class ProbeCalibrationData
    {
        // ********************************************
        // 構造体版probetripの属性
        // 一致する属性が存在してもアクセス可能な変数名が違うものは再定義
        // ********************************************
        const int ATTR_PROBE_DOWNLOAD_HOUR = 902; // ダウンロードの時
        /// <summary>
        /// The download timestamp is split over five consecutive IDs, 902 to 906, in the order
        /// hour, minute, month, day, year, and not year first. Read turns each part into its own
        /// string. A caller that needs a date must reassemble it from three or five properties.
        /// Read does no range or calendar check on these parts, so any value the controller returns
        /// is passed through as text.
        /// </summary>
        const int ATTR_PROBE_DOWNLOAD_MINUTE = 903;// ダウンロードの分
        const int ATTR_PROBE_DOWNLOAD_MONTH = 904;// ダウンロードの月
        const int ATTR_PROBE_DOWNLOAD_DAY = 905;// ダウンロードの日
        const int ATTR_PROBE_DOWNLOAD_YEAR = 906;// ダウンロードの年
        /// <summary>
        /// USDA1 opens a seven-ID group: the five time parts in the same hour-to-year order, then a
        /// status and an offset. USDA1 spans 907 to 913. USDA2, USDA3 and CARGO repeat this layout,
        /// each starting exactly seven IDs after the previous group. For example, USDA2 hour is 907
        /// + 7 = 914.
        /// </summary>
        const int ATTR_PROBE_USDA1_HOUR = 907;// USDA1の時
        const int ATTR_PROBE_USDA1_MINUTE = 908;// USDA1の分
        const int ATTR_PROBE_USDA1_MONTH = 909;// USDA1の月
        const int ATTR_PROBE_USDA1_DAY = 910;// USDA1の日
        const int ATTR_PROBE_USDA1_YEAR = 911;// USDA1の年
        /// <summary>
        /// Status and offset come after the year in each of these groups. ReadAttribute returns
        /// them as strings like every other value, and Read does not interpret or compare them.
        /// </summary>
        const int ATTR_PROBE_USDA1_STATUS = 912;// USDA1のステータス
        const int ATTR_PROBE_USDA1_OFFSET = 913;// USDA1のオフセット
        /// <summary>
        /// USDA2 starts at 914, seven IDs after USDA1 hour. Its status is at 919 and its offset at
        /// 920, which are again the sixth and seventh members of the group.
        /// </summary>
        const int ATTR_PROBE_USDA2_HOUR = 914;// USDA2の時
        const int ATTR_PROBE_USDA2_MINUTE = 915;// USDA2の分
        const int ATTR_PROBE_USDA2_MONTH = 916;// USDA2の月
        const int ATTR_PROBE_USDA2_DAY = 917;// USDA2の日
        const int ATTR_PROBE_USDA2_YEAR = 918;// USDA2の年
        const int ATTR_PROBE_USDA2_STATUS = 919;// USDA2のステータス
        const int ATTR_PROBE_USDA2_OFFSET = 920;// USDA2のオフセット
        /// <summary>
        /// USDA3 starts at 921 = 914 + 7. The layout is the same, so the status is 926 and the
        /// offset is 927.
        /// </summary>
        const int ATTR_PROBE_USDA3_HOUR = 921;// USDA3の時
        const int ATTR_PROBE_USDA3_MINUTE = 922;// USDA3の分
        const int ATTR_PROBE_USDA3_MONTH = 923;// USDA3の月
        const int ATTR_PROBE_USDA3_DAY = 924;// USDA3の日
        const int ATTR_PROBE_USDA3_YEAR = 925;// USDA3の年
        const int ATTR_PROBE_USDA3_STATUS = 926;// USDA3のステータス
        const int ATTR_PROBE_USDA3_OFFSET = 927;// USDA3のオフセット
        /// <summary>
        /// The CARGO group starts at 928 = 921 + 7 and ends with its offset at 934. The very next
        /// ID, 935, opens the supply section. The first 33 IDs of the block (902 to 934) are
        /// therefore one download group of five plus four groups of seven.
        /// </summary>
        const int ATTR_PROBE_CARGO_HOUR = 928;// カーゴの時
        const int ATTR_PROBE_CARGO_MINUTE = 929;// カーゴの分
        const int ATTR_PROBE_CARGO_MONTH = 930;// カーゴの月
        const int ATTR_PROBE_CARGO_DAY = 931;// カーゴの日
        const int ATTR_PROBE_CARGO_YEAR = 932;// カーゴの年
        const int ATTR_PROBE_CARGO_STATUS = 933;// カーゴのステータス
        const int ATTR_PROBE_CARGO_OFFSET = 934;// カーゴのオフセット
        /// <summary>
        /// The supply section covers 16 IDs, 935 to 950, in this order: the five comment time
        /// parts, service center, location, the five supply time parts, primary status, STS offset,
        /// secondary status, and SRS offset. The return section that follows repeats the same
        /// order.
        /// </summary>
        const int ATTR_PROBE_SUPPLY_COMMENT_HOUR = 935;// サプライのコメントの時
        const int ATTR_PROBE_SUPPLY_COMMENT_MINUTE = 936;// サプライのコメントの分
        const int ATTR_PROBE_SUPPLY_COMMENT_MONTH = 937;// サプライのコメントの月
        const int ATTR_PROBE_SUPPLY_COMMENT_DAY = 938;// サプライのコメントの日
        const int ATTR_PROBE_SUPPLY_COMMENT_YEAR = 939;// サプライのコメントの年
        /// <summary>
        /// Service center and location are read through the same ReadAttribute path as the numeric
        /// parts. What the properties receive is whatever ToString produces for the attribute's
        /// value.
        /// </summary>
        const int ATTR_PROBE_SUPPLY_SERVICECENTER = 940;// サプライのサービスセンター
        const int ATTR_PROBE_SUPPLY_LOCATION = 941;// サプライの場所
        /// <summary>
        /// Supply has a second timestamp, 942 to 946, apart from the comment timestamp at 935 to
        /// 939. The two are stored in separate property sets (ProbeSupplyComment... and
        /// ProbeSupply...), so a caller has to pick the one it wants.
        /// </summary>
        const int ATTR_PROBE_SUPPLY_HOUR = 942;// サプライの時
        const int ATTR_PROBE_SUPPLY_MINUTE = 943;// サプライの分
        const int ATTR_PROBE_SUPPLY_MONTH = 944;// サプライの月
        const int ATTR_PROBE_SUPPLY_DAY = 945;// サプライの日
        const int ATTR_PROBE_SUPPLY_YEAR = 946;// サプライの年
        /// <summary>
        /// Statuses and offsets alternate here. The primary status is at 947 with the STS offset
        /// after it at 948, and the secondary status is at 949 with the SRS offset at 950. Each
        /// offset sits directly after the status it is paired with by position.
        /// </summary>
        const int ATTR_PROBE_PRIMARY_SUPPLY_STATUS = 947;// プライマリーサプライのステータス
        const int ATTR_PROBE_STS_OFFSET = 948;// sts_offset
        const int ATTR_PROBE_SECONDARY_SUPPLY_STATUS = 949;// セカンダリーサプライのステータス
        const int ATTR_PROBE_SRS_OFFSET = 950;// srs_offsetの
        /// <summary>
        /// The return section mirrors supply exactly, 16 IDs higher. For example, return comment
        /// hour is 935 + 16 = 951, return hour is 942 + 16 = 958, and the RRS offset is 950 + 16 =
        /// 966.
        /// </summary>
        const int ATTR_PROBE_RETURN_COMMENT_HOUR = 951;// リターンのコメントの時
        const int ATTR_PROBE_RETURN_COMMENT_MINUTE = 952;// リターンのコメントの分
        const int ATTR_PROBE_RETURN_COMMENT_MONTH = 953;// リターンのコメントの月
        const int ATTR_PROBE_RETURN_COMMENT_DAY = 954;// リターンのコメントの日
        const int ATTR_PROBE_RETURN_COMMENT_YEAR = 955;// リターンのコメントの年
        const int ATTR_PROBE_RETURN_SERVICECENTER = 956;// リターンのサービスセンター
        const int ATTR_PROBE_RETURN_LOCATION = 957;// リターンの場所
        /// <summary>
        /// Read assigns ProbeReturnHour from this exact identifier. Renaming the constant means
        /// changing that line as well, or the code no longer compiles.
        /// </summary>
        const int ATTR_PROBE_RETRUN_HOUR = 958;// リターンの時
        const int ATTR_PROBE_RETURN_MINUTE = 959;// リターンの分
        const int ATTR_PROBE_RETURN_MONTH = 960;// リターンの月
        const int ATTR_PROBE_RETURN_DAY = 961;// リターンの日
        const int ATTR_PROBE_RETURN_YEAR = 962;// リターンの年
        /// <summary>
        /// Primary return status at 963 and RTS offset at 964 follow the same status-then-offset
        /// pairing as 947 and 948 in the supply section.
        /// </summary>
        const int ATTR_PROBE_PRIMARY_RETURN_STATUS = 963;// プライマリーリターンのステータス
        const int ATTR_PROBE_RTS_OFFSET = 964;// rts_offset
        const int ATTR_PROBE_SECONDARY_RETURN_STATUS = 965;// セカンダリーリターンのステータス
        const int ATTR_PROBE_RRS_OFFSET = 966;// rrs_offset
        /// <summary>
        /// After 966 the numbering jumps to 970; no constant in this class uses 967, 968 or 969.
        /// The remaining 28 IDs of the block, from 970 to 997, hold the comment timestamp, service
        /// center and location for USDA1, USDA2, USDA3 and CARGO.
        /// </summary>
        const int ATTR_PROBE_USDA1_COMMENT_HOUR = 970;// USDA1のコメントの時
        const int ATTR_PROBE_USDA1_COMMENT_MINUTE = 971;// USDA1のコメントの分
        const int ATTR_PROBE_USDA1_COMMENT_MONTH = 972;// USDA1のコメントの月
        const int ATTR_PROBE_USDA1_COMMENT_DAY = 973;// USDA1のコメントの日
        const int ATTR_PROBE_USDA1_COMMENT_YEAR = 974;// USDA1のコメントの年
        /// <summary>
        /// Each comment group here has seven IDs: the five comment time parts, then service center,
        /// then location. USDA1 runs from 970 to 976. USDA2 hour is 970 + 7 = 977, USDA3 hour is
        /// 984, and CARGO hour is 991.
        /// </summary>
        const int ATTR_PROBE_USDA1_SERVICECENTER = 975;// USDA1のサービスセンター
        const int ATTR_PROBE_USDA1_LOCATION = 976;// USDA1の場所
        const int ATTR_PROBE_USDA2_COMMENT_HOUR = 977;// USDA2のコメントの時
        const int ATTR_PROBE_USDA2_COMMENT_MINUTE = 978;// USDA2のコメントの分
        const int ATTR_PROBE_USDA2_COMMENT_MONTH = 979;// USDA2のコメントの月
        const int ATTR_PROBE_USDA2_COMMENT_DAY = 980;// USDA2のコメントの日
        const int ATTR_PROBE_USDA2_COMMENT_YEAR = 981;// USDA2のコメントの年
        const int ATTR_PROBE_USDA2_SERVICECENTER = 982;// USDA2のサービスセンター
        const int ATTR_PROBE_USDA2_LOCATION = 983;// USDA2の場所
        const int ATTR_PROBE_USDA3_COMMENT_HOUR = 984;// USDA3のコメントの時
        const int ATTR_PROBE_USDA3_COMMENT_MINUTE = 985;// USDA3のコメントの分
        const int ATTR_PROBE_USDA3_COMMENT_MONTH = 986;// USDA3のコメントの月
        const int ATTR_PROBE_USDA3_COMMENT_DAY = 987;// USDA3のコメントの日
        const int ATTR_PROBE_USDA3_COMMENT_YEAR = 988;// USDA3のコメントの年
        const int ATTR_PROBE_USDA3_SERVICECENTER = 989;// USDA3のサービスセンター
        const int ATTR_PROBE_USDA3_LOCATION = 990;// USDA3の場所
        /// <summary>
        /// The CARGO comment group ends at 997 and closes the first block. That block holds 65 IDs
        /// (902 to 966) plus 28 IDs (970 to 997), 93 values in all, and Read fetches all 93 on
        /// every call.
        /// </summary>
        const int ATTR_PROBE_CARGO_COMMENT_HOUR = 991;// カーゴのコメントの時
        const int ATTR_PROBE_CARGO_COMMENT_MINUTE = 992;// カーゴのコメントの分
        const int ATTR_PROBE_CARGO_COMMENT_MONTH = 993;// カーゴのコメントの月
        const int ATTR_PROBE_CARGO_COMMENT_DAY = 994;// カーゴのコメントの日
        const int ATTR_PROBE_CARGO_COMMENT_YEAR = 995;// カーゴのコメントの年
        const int ATTR_PROBE_CARGO_SERVICECENTER = 996;// カーゴのサービスセンター
        const int ATTR_PROBE_CARGO_LOCATION = 997;// カーゴの場所
        /// <summary>
        /// The INTV block runs from 998 to 1090. It has the same 93 attributes in the same order as
        /// the first block, but without the three-ID gap. Its first 65 IDs therefore equal the base
        /// ID + 96 (902 becomes 998, 966 becomes 1062), and its last 28 equal the base ID + 93 (970
        /// becomes 1063, 997 becomes 1090).
        /// </summary>
        const int ATTR_PROBE_INTV_DOWNLOAD_HOUR = 998;// 中間のダウンロードの時
        const int ATTR_PROBE_INTV_DOWNLOAD_MINUTE = 999;// 中間のダウンロードの分
        const int ATTR_PROBE_INTV_DOWNLOAD_MONTH = 1000;// 中間のダウンロードの月
        const int ATTR_PROBE_INTV_DOWNLOAD_DAY = 1001;// 中間のダウンロードの日
        const int ATTR_PROBE_INTV_DOWNLOAD_YEAR = 1002;// 中間のダウンロードの年
        /// <summary>
        /// INTV USDA1 hour is 907 + 96 = 1003. As in the base block, its status (1008) and offset
        /// (1009) close the seven-ID group.
        /// </summary>
        const int ATTR_PROBE_INTV_USDA1_HOUR = 1003;// 中間のUSDA1の時
        const int ATTR_PROBE_INTV_USDA1_MINUTE = 1004;// 中間のUSDA1の分
        const int ATTR_PROBE_INTV_USDA1_MONTH = 1005;// 中間のUSDA1の月
        const int ATTR_PROBE_INTV_USDA1_DAY = 1006;// 中間のUSDA1の日
        const int ATTR_PROBE_INTV_USDA1_YEAR = 1007;// 中間のUSDA1の年
        const int ATTR_PROBE_INTV_USDA1_STATUS = 1008;// 中間のUSDA1のステータス
        const int ATTR_PROBE_INTV_USDA1_OFFSET = 1009;// 中間のUSDA1のオフセット
        const int ATTR_PROBE_INTV_USDA2_HOUR = 1010;// 中間のUSDA2の時
        const int ATTR_PROBE_INTV_USDA2_MINUTE = 1011;// 中間のUSDA2の分
        const int ATTR_PROBE_INTV_USDA2_MONTH = 1012;// 中間のUSDA2の月
        const int ATTR_PROBE_INTV_USDA2_DAY = 1013;// 中間のUSDA2の日
        const int ATTR_PROBE_INTV_USDA2_YEAR = 1014;// 中間のUSDA2の年
        const int ATTR_PROBE_INTV_USDA2_STATUS = 1015;// 中間のUSDA2のステータス
        const int ATTR_PROBE_INTV_USDA2_OFFSET = 1016;// 中間のUSDA2のオフセット
        const int ATTR_PROBE_INTV_USDA3_HOUR = 1017;// 中間のUSDA3の時
        const int ATTR_PROBE_INTV_USDA3_MINUTE = 1018;// 中間のUSDA3の分
        const int ATTR_PROBE_INTV_USDA3_MONTH = 1019;// 中間のUSDA3の月
        const int ATTR_PROBE_INTV_USDA3_DAY = 1020;// 中間のUSDA3の日
        const int ATTR_PROBE_INTV_USDA3_YEAR = 1021;// 中間のUSDA3の年
        const int ATTR_PROBE_INTV_USDA3_STATUS = 1022;// 中間のUSDA3のステータス
        const int ATTR_PROBE_INTV_USDA3_OFFSET = 1023;// 中間のUSDA3のオフセット
        /// <summary>
        /// INTV CARGO starts at 928 + 96 = 1024 and ends with its offset at 1030. The INTV supply
        /// section starts directly after it at 1031.
        /// </summary>
        const int ATTR_PROBE_INTV_CARGO_HOUR = 1024;// 中間のカーゴの時
        const int ATTR_PROBE_INTV_CARGO_MINUTE = 1025;// 中間のカーゴの分
        const int ATTR_PROBE_INTV_CARGO_MONTH = 1026;// 中間のカーゴの月
        const int ATTR_PROBE_INTV_CARGO_DAY = 1027;// 中間のカーゴの日
        const int ATTR_PROBE_INTV_CARGO_YEAR = 1028;// 中間のカーゴの年
        const int ATTR_PROBE_INTV_CARGO_STATUS = 1029;// 中間のカーゴのステータス
        const int ATTR_PROBE_INTV_CARGO_OFFSET = 1030;// 中間のカーゴのオフセット
        /// <summary>
        /// INTV supply comment hour is 935 + 96 = 1031. The whole 16-ID supply layout is repeated
        /// here, ending with the INTV SRS offset at 950 + 96 = 1046.
        /// </summary>
        const int ATTR_PROBE_INTV_SUPPLY_COMMENT_HOUR = 1031;// 中間のサプライのコメントの時
        const int ATTR_PROBE_INTV_SUPPLY_COMMENT_MINUTE = 1032;// 中間のサプライのコメントの分
        const int ATTR_PROBE_INTV_SUPPLY_COMMENT_MONTH = 1033;// 中間のサプライのコメントの月
        const int ATTR_PROBE_INTV_SUPPLY_COMMENT_DAY = 1034;// 中間のサプライのコメントの日
        const int ATTR_PROBE_INTV_SUPPLY_COMMENT_YEAR = 1035;// 中間のサプライのコメントの年
        const int ATTR_PROBE_INTV_SUPPLY_SERVICECENTER = 1036;// 中間のサプライのサービスセンター
        const int ATTR_PROBE_INTV_SUPPLY_LOCATION = 1037;// 中間のサプライの場所
        const int ATTR_PROBE_INTV_SUPPLY_HOUR = 1038;// 中間のサプライの時
        const int ATTR_PROBE_INTV_SUPPLY_MINUTE = 1039;// 中間のサプライの分
        const int ATTR_PROBE_INTV_SUPPLY_MONTH = 1040;// 中間のサプライの月
        const int ATTR_PROBE_INTV_SUPPLY_DAY = 1041;// 中間のサプライの日
        const int ATTR_PROBE_INTV_SUPPLY_YEAR = 1042;// 中間のサプライの年
        const int ATTR_PROBE_INTV_PRIMARY_SUPPLY_STATUS = 1043;// 中間のプライマリーサプライのステータス
        const int ATTR_PROBE_INTV_STS_OFFSET = 1044;// 中間のsts_offset
        const int ATTR_PROBE_INTV_SECONDARY_SUPPLY_STATUS = 1045;// 中間のセカンダリーサプライのステータス
        const int ATTR_PROBE_INTV_SRS_OFFSET = 1046;// 中間のsrs_offset
        /// <summary>
        /// INTV return comment hour is 951 + 96 = 1047. The return section runs to 1062, and every
        /// member keeps the base-block order.
        /// </summary>
        const int ATTR_PROBE_INTV_RETURN_COMMENT_HOUR = 1047;// 中間のリターンのコメントの時
        const int ATTR_PROBE_INTV_RETURN_COMMENT_MINUTE = 1048;// 中間のリターンのコメントの分
        const int ATTR_PROBE_INTV_RETURN_COMMENT_MONTH = 1049;// 中間のリターンのコメントの月
        const int ATTR_PROBE_INTV_RETURN_COMMENT_DAY = 1050;// 中間のリターンのコメントの日
        const int ATTR_PROBE_INTV_RETURN_COMMENT_YEAR = 1051;// 中間のリターンのコメントの年
        const int ATTR_PROBE_INTV_RETURN_SERVICECENTER = 1052;// 中間のリターンのサービスセンター
        const int ATTR_PROBE_INTV_RETURN_LOCATION = 1053;// 中間のリターンの場所
        const int ATTR_PROBE_INTV_RETURN_HOUR = 1054;// 中間のリターンの時
        const int ATTR_PROBE_INTV_RETURN_MINUTE = 1055;// 中間のリターンの分
        const int ATTR_PROBE_INTV_RETURN_MONTH = 1056;// 中間のリターンの月
        const int ATTR_PROBE_INTV_RETURN_DAY = 1057;// 中間のリターンの日
        const int ATTR_PROBE_INTV_RETURN_YEAR = 1058;// 中間のリターンの年
        const int ATTR_PROBE_INTV_PRIMARY_RETURN_STATUS = 1059;// 中間のプライマリーリターンのステータス
        const int ATTR_PROBE_INTV_RTS_OFFSET = 1060;// 中間のrts_offset
        const int ATTR_PROBE_INTV_SECONDARY_RETURN_STATUS = 1061;// 中間のセカンダリーリターンのステータス
        /// <summary>
        /// 1062 is the last INTV ID that sits 96 above its base counterpart. The base block skips
        /// 967 to 969 at this point, but the INTV block does not skip anything.
        /// </summary>
        const int ATTR_PROBE_INTV_RRS_OFFSET = 1062;// 中間のrrs_offset
        /// <summary>
        /// Because there is no gap, INTV USDA1 comment hour is 1063, only 93 above its base
        /// counterpart at 970. A maintainer who computes INTV IDs from base IDs has to switch from
        /// +96 to +93 at this point.
        /// </summary>
        const int ATTR_PROBE_INTV_USDA1_COMMENT_HOUR = 1063;// 中間のUSDA1のコメントの時
        const int ATTR_PROBE_INTV_USDA1_COMMENT_MINUTE = 1064;// 中間のUSDA1のコメントの分
        const int ATTR_PROBE_INTV_USDA1_COMMENT_MONTH = 1065;// 中間のUSDA1のコメントの月
        const int ATTR_PROBE_INTV_USDA1_COMMENT_DAY = 1066;// 中間のUSDA1のコメントの日
        const int ATTR_PROBE_INTV_USDA1_COMMENT_YEAR = 1067;// 中間のUSDA1のコメントの年
        const int ATTR_PROBE_INTV_USDA1_SERVICECENTER = 1068;// 中間のUSDA1のサービスセンター
        const int ATTR_PROBE_INTV_USDA1_LOCATION = 1069;// 中間のUSDA1の場所
        const int ATTR_PROBE_INTV_USDA2_COMMENT_HOUR = 1070;// 中間のUSDA2のコメントの時
        const int ATTR_PROBE_INTV_USDA2_COMMENT_MINUTE = 1071;// 中間のUSDA2のコメントの分
        const int ATTR_PROBE_INTV_USDA2_COMMENT_MONTH = 1072;// 中間のUSDA2のコメントの月
        const int ATTR_PROBE_INTV_USDA2_COMMENT_DAY = 1073;// 中間のUSDA2のコメントの日
        const int ATTR_PROBE_INTV_USDA2_COMMENT_YEAR = 1074;// 中間のUSDA2のコメントの年
        const int ATTR_PROBE_INTV_USDA2_SERVICECENTER = 1075;// 中間のUSDA2のサービスセンター
        const int ATTR_PROBE_INTV_USDA2_LOCATION = 1076;// 中間のUSDA2の場所
        const int ATTR_PROBE_INTV_USDA3_COMMENT_HOUR = 1077;// 中間のUSDA3のコメントの時
        const int ATTR_PROBE_INTV_USDA3_COMMENT_MINUTE = 1078;// 中間のUSDA3のコメントの分
        const int ATTR_PROBE_INTV_USDA3_COMMENT_MONTH = 1079;// 中間のUSDA3のコメントの月
        const int ATTR_PROBE_INTV_USDA3_COMMENT_DAY = 1080;// 中間のUSDA3のコメントの日
        const int ATTR_PROBE_INTV_USDA3_COMMENT_YEAR = 1081;// 中間のUSDA3のコメントの年
        const int ATTR_PROBE_INTV_USDA3_SERVICECENTER = 1082;// 中間のUSDA3のサービスセンター
        const int ATTR_PROBE_INTV_USDA3_LOCATION = 1083;// 中間のUSDA3の場所
        /// <summary>
        /// INTV CARGO comment hour is 991 + 93 = 1084. The group ends with its location at 1090,
        /// which closes the INTV block of 93 IDs.
        /// </summary>
        const int ATTR_PROBE_INTV_CARGO_COMMENT_HOUR = 1084;// 中間のカーゴのコメントの時
        const int ATTR_PROBE_INTV_CARGO_COMMENT_MINUTE = 1085;// 中間のカーゴのコメントの分
        const int ATTR_PROBE_INTV_CARGO_COMMENT_MONTH = 1086;// 中間のカーゴのコメントの月
        const int ATTR_PROBE_INTV_CARGO_COMMENT_DAY = 1087;// 中間のカーゴのコメントの日
        const int ATTR_PROBE_INTV_CARGO_COMMENT_YEAR = 1088;// 中間のカーゴのコメントの年
        const int ATTR_PROBE_INTV_CARGO_SERVICECENTER = 1089;// 中間のカーゴのサービスセンター
        const int ATTR_PROBE_INTV_CARGO_LOCATION = 1090;// 中間のカーゴの場所
        /// <summary>
        /// The SEC_INTV block runs from 1091 to 1183. Every ID here is exactly its INTV counterpart
        /// + 93 (998 becomes 1091, 1090 becomes 1183). Measured from the base block, that is +189
        /// for the first 65 IDs and +186 for the last 28.
        /// </summary>
        const int ATTR_PROBE_SEC_INTV_DOWNLOAD_HOUR = 1091;// セカンダリーインターバルのダウンロードの時
        const int ATTR_PROBE_SEC_INTV_DOWNLOAD_MINUTE = 1092;// セカンダリーインターバルのダウンロードの分
        const int ATTR_PROBE_SEC_INTV_DOWNLOAD_MONTH = 1093;// セカンダリーインターバルのダウンロードの月
        const int ATTR_PROBE_SEC_INTV_DOWNLOAD_DAY = 1094;// セカンダリーインターバルのダウンロードの日
        const int ATTR_PROBE_SEC_INTV_DOWNLOAD_YEAR = 1095;// セカンダリーインターバルのダウンロードの年
        /// <summary>
        /// SEC_INTV USDA1 hour is 1003 + 93 = 1096, or 907 + 189 from the base block. Its status is
        /// at 1101 and its offset at 1102.
        /// </summary>
        const int ATTR_PROBE_SEC_INTV_USDA1_HOUR = 1096;// セカンダリーインターバルのUSDA1の時
        const int ATTR_PROBE_SEC_INTV_USDA1_MINUTE = 1097;// セカンダリーインターバルのUSDA1の分
        const int ATTR_PROBE_SEC_INTV_USDA1_MONTH = 1098;// セカンダリーインターバルのUSDA1の月
        const int ATTR_PROBE_SEC_INTV_USDA1_DAY = 1099;// セカンダリーインターバルのUSDA1の日
        const int ATTR_PROBE_SEC_INTV_USDA1_YEAR = 1100;// セカンダリーインターバルのUSDA1の年
        const int ATTR_PROBE_SEC_INTV_USDA1_STATUS = 1101;// セカンダリーインターバルのUSDA1のステータス
        const int ATTR_PROBE_SEC_INTV_USDA1_OFFSET = 1102;// セカンダリーインターバルのUSDA1のオフセット
        const int ATTR_PROBE_SEC_INTV_USDA2_HOUR = 1103;// セカンダリーインターバルのUSDA2の時
        const int ATTR_PROBE_SEC_INTV_USDA2_MINUTE = 1104;// セカンダリーインターバルのUSDA2の分
        const int ATTR_PROBE_SEC_INTV_USDA2_MONTH = 1105;// セカンダリーインターバルのUSDA2の月
        const int ATTR_PROBE_SEC_INTV_USDA2_DAY = 1106;// セカンダリーインターバルのUSDA2の日
        const int ATTR_PROBE_SEC_INTV_USDA2_YEAR = 1107;// セカンダリーインターバルのUSDA2の年
        const int ATTR_PROBE_SEC_INTV_USDA2_STATUS = 1108;// セカンダリーインターバルのUSDA2のステータス
        const int ATTR_PROBE_SEC_INTV_USDA2_OFFSET = 1109;// セカンダリーインターバルのUSDA2のオフセット
        const int ATTR_PROBE_SEC_INTV_USDA3_HOUR = 1110;// セカンダリーインターバルのUSDA3の時
        const int ATTR_PROBE_SEC_INTV_USDA3_MINUTE = 1111;// セカンダリーインターバルのUSDA3の分
        const int ATTR_PROBE_SEC_INTV_USDA3_MONTH = 1112;// セカンダリーインターバルのUSDA3の月
        const int ATTR_PROBE_SEC_INTV_USDA3_DAY = 1113;// セカンダリーインターバルのUSDA3の日
        const int ATTR_PROBE_SEC_INTV_USDA3_YEAR = 1114;// セカンダリーインターバルのUSDA3の年
        const int ATTR_PROBE_SEC_INTV_USDA3_STATUS = 1115;// セカンダリーインターバルのUSDA3のステータス
        const int ATTR_PROBE_SEC_INTV_USDA3_OFFSET = 1116;// セカンダリーインターバルのUSDA3のオフセット
        const int ATTR_PROBE_SEC_INTV_CARGO_HOUR = 1117;// セカンダリーインターバルのカーゴの時
        const int ATTR_PROBE_SEC_INTV_CARGO_MINUTE = 1118;// セカンダリーインターバルのカーゴの分
        const int ATTR_PROBE_SEC_INTV_CARGO_MONTH = 1119;// セカンダリーインターバルのカーゴの月
        const int ATTR_PROBE_SEC_INTV_CARGO_DAY = 1120;// セカンダリーインターバルのカーゴの日
        const int ATTR_PROBE_SEC_INTV_CARGO_YEAR = 1121;// セカンダリーインターバルのカーゴの年
        const int ATTR_PROBE_SEC_INTV_CARGO_STATUS = 1122;// セカンダリーインターバルのカーゴのステータス
        const int ATTR_PROBE_SEC_INTV_CARGO_OFFSET = 1123;// セカンダリーインターバルのカーゴのオフセット
        /// <summary>
        /// SEC_INTV supply comment hour is 1031 + 93 = 1124. The 16-ID supply layout ends with the
        /// SEC_INTV SRS offset at 1139.
        /// </summary>
        const int ATTR_PROBE_SEC_INTV_SUPPLY_COMMENT_HOUR = 1124;// セカンダリーインターバルのサプライのコメントの時
        const int ATTR_PROBE_SEC_INTV_SUPPLY_COMMENT_MINUTE = 1125;// セカンダリーインターバルのサプライのコメントの分
        const int ATTR_PROBE_SEC_INTV_SUPPLY_COMMENT_MONTH = 1126;// セカンダリーインターバルのサプライのコメントの月
        const int ATTR_PROBE_SEC_INTV_SUPPLY_COMMENT_DAY = 1127;// セカンダリーインターバルのサプライのコメントの日
        const int ATTR_PROBE_SEC_INTV_SUPPLY_COMMENT_YEAR = 1128;// セカンダリーインターバルのサプライのコメントの年
        const int ATTR_PROBE_SEC_INTV_SUPPLY_SERVICECENTER = 1129;// セカンダリーインターバルのサプライのサービスセンター
        const int ATTR_PROBE_SEC_INTV_SUPPLY_LOCATION = 1130;// セカンダリーインターバルのサプライの場所
        const int ATTR_PROBE_SEC_INTV_SUPPLY_HOUR = 1131;// セカンダリーインターバルのサプライの時
        const int ATTR_PROBE_SEC_INTV_SUPPLY_MINUTE = 1132;// セカンダリーインターバルのサプライの分
        const int ATTR_PROBE_SEC_INTV_SUPPLY_MONTH = 1133;// セカンダリーインターバルのサプライの月
        const int ATTR_PROBE_SEC_INTV_SUPPLY_DAY = 1134;// セカンダリーインターバルのサプライの日
        const int ATTR_PROBE_SEC_INTV_SUPPLY_YEAR = 1135;// セカンダリーインターバルのサプライの年
        const int ATTR_PROBE_SEC_INTV_PRIMARY_SUPPLY_STATUS = 1136;// セカンダリーインターバルのプライマリーサプライのステータス
        const int ATTR_PROBE_SEC_INTV_STS_OFFSET = 1137;// セカンダリーインターバルのsts_offset
        const int ATTR_PROBE_SEC_INTV_SECONDARY_SUPPLY_STATUS = 1138;// セカンダリーインターバルのセカンダリーサプライのステータス
        const int ATTR_PROBE_SEC_INTV_SRS_OFFSET = 1139;// セカンダリーインターバルのsrs_offset
        /// <summary>
        /// SEC_INTV return comment hour is 1047 + 93 = 1140. The return section ends with the
        /// SEC_INTV RRS offset at 1155.
        /// </summary>
        const int ATTR_PROBE_SEC_INTV_RETURN_COMMENT_HOUR = 1140;// セカンダリーインターバルのリターンのコメントの時
        const int ATTR_PROBE_SEC_INTV_RETURN_COMMENT_MINUTE = 1141;// セカンダリーインターバルのリターンのコメントの分
        const int ATTR_PROBE_SEC_INTV_RETURN_COMMENT_MONTH = 1142;// セカンダリーインターバルのリターンのコメントの月
        const int ATTR_PROBE_SEC_INTV_RETURN_COMMENT_DAY = 1143;// セカンダリーインターバルのリターンのコメントの日
        const int ATTR_PROBE_SEC_INTV_RETURN_COMMENT_YEAR = 1144;// セカンダリーインターバルのリターンのコメントの年
        const int ATTR_PROBE_SEC_INTV_RETURN_SERVICECENTER = 1145;// セカンダリーインターバルのリターンのサービスセンター
        const int ATTR_PROBE_SEC_INTV_RETURN_LOCATION = 1146;// セカンダリーインターバルのリターンの場所
        const int ATTR_PROBE_SEC_INTV_RETURN_HOUR = 1147;// セカンダリーインターバルのリターンの時
        const int ATTR_PROBE_SEC_INTV_RETURN_MINUTE = 1148;// セカンダリーインターバルのリターンの分
        const int ATTR_PROBE_SEC_INTV_RETURN_MONTH = 1149;// セカンダリーインターバルのリターンの月
        const int ATTR_PROBE_SEC_INTV_RETURN_DAY = 1150;// セカンダリーインターバルのリターンの日
        const int ATTR_PROBE_SEC_INTV_RETURN_YEAR = 1151;// セカンダリーインターバルのリターンの年
        const int ATTR_PROBE_SEC_INTV_PRIMARY_RETURN_STATUS = 1152;// セカンダリーインターバルのプライマリーリターンのステータス
        const int ATTR_PROBE_SEC_INTV_RTS_OFFSET = 1153;// セカンダリーインターバルのrts_offset
        const int ATTR_PROBE_SEC_INTV_SECONDARY_RETURN_STATUS = 1154;// セカンダリーインターバルのセカンダリーリターンのステータス
        const int ATTR_PROBE_SEC_INTV_RRS_OFFSET = 1155;// セカンダリーインターバルのrrs_offset
        /// <summary>
        /// SEC_INTV USDA1 comment hour is 1156, which is 1063 + 93, or 970 + 186 from the base
        /// block. The uniform +93 step from INTV holds all the way through this block.
        /// </summary>
        const int ATTR_PROBE_SEC_INTV_USDA1_COMMENT_HOUR = 1156;// セカンダリーインターバルのUSDA1のコメントの時
        const int ATTR_PROBE_SEC_INTV_USDA1_COMMENT_MINUTE = 1157;// セカンダリーインターバルのUSDA1のコメントの分
        const int ATTR_PROBE_SEC_INTV_USDA1_COMMENT_MONTH = 1158;// セカンダリーインターバルのUSDA1のコメントの月
        const int ATTR_PROBE_SEC_INTV_USDA1_COMMENT_DAY = 1159;// セカンダリーインターバルのUSDA1のコメントの日
        const int ATTR_PROBE_SEC_INTV_USDA1_COMMENT_YEAR = 1160;// セカンダリーインターバルのUSDA1のコメントの年
        const int ATTR_PROBE_SEC_INTV_USDA1_SERVICECENTER = 1161;// セカンダリーインターバルのUSDA1のサービスセンター
        const int ATTR_PROBE_SEC_INTV_USDA1_LOCATION = 1162;// セカンダリーインターバルのUSDA1の場所
        const int ATTR_PROBE_SEC_INTV_USDA2_COMMENT_HOUR = 1163;// セカンダリーインターバルのUSDA2のコメントの時
        const int ATTR_PROBE_SEC_INTV_USDA2_COMMENT_MINUTE = 1164;// セカンダリーインターバルのUSDA2のコメントの分
        const int ATTR_PROBE_SEC_INTV_USDA2_COMMENT_MONTH = 1165;// セカンダリーインターバルのUSDA2のコメントの月
        const int ATTR_PROBE_SEC_INTV_USDA2_COMMENT_DAY = 1166;// セカンダリーインターバルのUSDA2のコメントの日
        const int ATTR_PROBE_SEC_INTV_USDA2_COMMENT_YEAR = 1167;// セカンダリーインターバルのUSDA2のコメントの年
        const int ATTR_PROBE_SEC_INTV_USDA2_SERVICECENTER = 1168;// セカンダリーインターバルのUSDA2のサービスセンター
        const int ATTR_PROBE_SEC_INTV_USDA2_LOCATION = 1169;// セカンダリーインターバルのUSDA2の場所
        const int ATTR_PROBE_SEC_INTV_USDA3_COMMENT_HOUR = 1170;// セカンダリーインターバルのUSDA3のコメントの時
        const int ATTR_PROBE_SEC_INTV_USDA3_COMMENT_MINUTE = 1171;// セカンダリーインターバルのUSDA3のコメントの分
        const int ATTR_PROBE_SEC_INTV_USDA3_COMMENT_MONTH = 1172;// セカンダリーインターバルのUSDA3のコメントの月
        const int ATTR_PROBE_SEC_INTV_USDA3_COMMENT_DAY = 1173;// セカンダリーインターバルのUSDA3のコメントの日
        const int ATTR_PROBE_SEC_INTV_USDA3_COMMENT_YEAR = 1174;// セカンダリーインターバルのUSDA3のコメントの年
        const int ATTR_PROBE_SEC_INTV_USDA3_SERVICECENTER = 1175;// セカンダリーインターバルのUSDA3のサービスセンター
        const int ATTR_PROBE_SEC_INTV_USDA3_LOCATION = 1176;// セカンダリーインターバルのUSDA3の場所
        /// <summary>
        /// SEC_INTV CARGO comment hour is 1177 and its location at 1183 closes the last probe
        /// block. No constant in this class uses 1184 to 1260.
        /// </summary>
        const int ATTR_PROBE_SEC_INTV_CARGO_COMMENT_HOUR = 1177;// セカンダリーインターバルのカーゴのコメントの時
        const int ATTR_PROBE_SEC_INTV_CARGO_COMMENT_MINUTE = 1178;// セカンダリーインターバルのカーゴのコメントの分
        const int ATTR_PROBE_SEC_INTV_CARGO_COMMENT_MONTH = 1179;// セカンダリーインターバルのカーゴのコメントの月
        const int ATTR_PROBE_SEC_INTV_CARGO_COMMENT_DAY = 1180;// セカンダリーインターバルのカーゴのコメントの日
        const int ATTR_PROBE_SEC_INTV_CARGO_COMMENT_YEAR = 1181;// セカンダリーインターバルのカーゴのコメントの年
        const int ATTR_PROBE_SEC_INTV_CARGO_SERVICECENTER = 1182;// セカンダリーインターバルのカーゴのサービスセンター
        const int ATTR_PROBE_SEC_INTV_CARGO_LOCATION = 1183;// セカンダリーインターバルのカーゴの場所
        /// <summary>
        /// The trip-data timestamps come in six-ID groups: an ID first, then year, month, date,
        /// hour, min. Unlike the probe blocks, the year comes first and minute comes last. The
        /// groups P0 to P10 and P20 make 12 groups × 6 = 72 IDs, running from 1261 to 1332.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P0_ID = 1261;
        const int ATTR_PROBE_TRIP_DATA_P0_YEAR = 1262;
        const int ATTR_PROBE_TRIP_DATA_P0_MONTH = 1263;
        const int ATTR_PROBE_TRIP_DATA_P0_DATE = 1264;
        const int ATTR_PROBE_TRIP_DATA_P0_HOUR = 1265;
        const int ATTR_PROBE_TRIP_DATA_P0_MIN = 1266;
        /// <summary>
        /// For groups P0 to P10, group n starts at 1261 + 6n. For example, P1 starts at 1267 and P5
        /// starts at 1261 + 30 = 1291.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P1_ID = 1267;
        const int ATTR_PROBE_TRIP_DATA_P1_YEAR = 1268;
        const int ATTR_PROBE_TRIP_DATA_P1_MONTH = 1269;
        const int ATTR_PROBE_TRIP_DATA_P1_DATE = 1270;
        const int ATTR_PROBE_TRIP_DATA_P1_HOUR = 1271;
        const int ATTR_PROBE_TRIP_DATA_P1_MIN = 1272;
        const int ATTR_PROBE_TRIP_DATA_P2_ID = 1273;
        const int ATTR_PROBE_TRIP_DATA_P2_YEAR = 1274;
        const int ATTR_PROBE_TRIP_DATA_P2_MONTH = 1275;
        const int ATTR_PROBE_TRIP_DATA_P2_DATE = 1276;
        const int ATTR_PROBE_TRIP_DATA_P2_HOUR = 1277;
        const int ATTR_PROBE_TRIP_DATA_P2_MIN = 1278;
        const int ATTR_PROBE_TRIP_DATA_P3_ID = 1279;
        const int ATTR_PROBE_TRIP_DATA_P3_YEAR = 1280;
        const int ATTR_PROBE_TRIP_DATA_P3_MONTH = 1281;
        const int ATTR_PROBE_TRIP_DATA_P3_DATE = 1282;
        const int ATTR_PROBE_TRIP_DATA_P3_HOUR = 1283;
        const int ATTR_PROBE_TRIP_DATA_P3_MIN = 1284;
        const int ATTR_PROBE_TRIP_DATA_P4_ID = 1285;
        const int ATTR_PROBE_TRIP_DATA_P4_YEAR = 1286;
        const int ATTR_PROBE_TRIP_DATA_P4_MONTH = 1287;
        const int ATTR_PROBE_TRIP_DATA_P4_DATE = 1288;
        const int ATTR_PROBE_TRIP_DATA_P4_HOUR = 1289;
        const int ATTR_PROBE_TRIP_DATA_P4_MIN = 1290;
        const int ATTR_PROBE_TRIP_DATA_P5_ID = 1291;
        const int ATTR_PROBE_TRIP_DATA_P5_YEAR = 1292;
        const int ATTR_PROBE_TRIP_DATA_P5_MONTH = 1293;
        const int ATTR_PROBE_TRIP_DATA_P5_DATE = 1294;
        const int ATTR_PROBE_TRIP_DATA_P5_HOUR = 1295;
        const int ATTR_PROBE_TRIP_DATA_P5_MIN = 1296;
        const int ATTR_PROBE_TRIP_DATA_P6_ID = 1297;
        const int ATTR_PROBE_TRIP_DATA_P6_YEAR = 1298;
        const int ATTR_PROBE_TRIP_DATA_P6_MONTH = 1299;
        const int ATTR_PROBE_TRIP_DATA_P6_DATE = 1300;
        const int ATTR_PROBE_TRIP_DATA_P6_HOUR = 1301;
        const int ATTR_PROBE_TRIP_DATA_P6_MIN = 1302;
        const int ATTR_PROBE_TRIP_DATA_P7_ID = 1303;
        const int ATTR_PROBE_TRIP_DATA_P7_YEAR = 1304;
        const int ATTR_PROBE_TRIP_DATA_P7_MONTH = 1305;
        const int ATTR_PROBE_TRIP_DATA_P7_DATE = 1306;
        const int ATTR_PROBE_TRIP_DATA_P7_HOUR = 1307;
        const int ATTR_PROBE_TRIP_DATA_P7_MIN = 1308;
        /// <summary>
        /// P8 starts at 1261 + 48 = 1309 and P9 at 1315. The formula still holds up to P10, which
        /// starts at 1321.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P8_ID = 1309;
        const int ATTR_PROBE_TRIP_DATA_P8_YEAR = 1310;
        const int ATTR_PROBE_TRIP_DATA_P8_MONTH = 1311;
        const int ATTR_PROBE_TRIP_DATA_P8_DATE = 1312;
        const int ATTR_PROBE_TRIP_DATA_P8_HOUR = 1313;
        const int ATTR_PROBE_TRIP_DATA_P8_MIN = 1314;
        const int ATTR_PROBE_TRIP_DATA_P9_ID = 1315;
        const int ATTR_PROBE_TRIP_DATA_P9_YEAR = 1316;
        const int ATTR_PROBE_TRIP_DATA_P9_MONTH = 1317;
        const int ATTR_PROBE_TRIP_DATA_P9_DATE = 1318;
        const int ATTR_PROBE_TRIP_DATA_P9_HOUR = 1319;
        const int ATTR_PROBE_TRIP_DATA_P9_MIN = 1320;
        const int ATTR_PROBE_TRIP_DATA_P10_ID = 1321;
        const int ATTR_PROBE_TRIP_DATA_P10_YEAR = 1322;
        const int ATTR_PROBE_TRIP_DATA_P10_MONTH = 1323;
        const int ATTR_PROBE_TRIP_DATA_P10_DATE = 1324;
        const int ATTR_PROBE_TRIP_DATA_P10_HOUR = 1325;
        const int ATTR_PROBE_TRIP_DATA_P10_MIN = 1326;
        /// <summary>
        /// P20 follows P10 directly at 1327 = 1321 + 6, because there are no groups P11 to P19. The
        /// 1261 + 6n formula does not apply to P20: it would give 1381, which is the ID of
        /// PRIMARY_SUPPLY_TEMP.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P20_ID = 1327;
        const int ATTR_PROBE_TRIP_DATA_P20_YEAR = 1328;
        const int ATTR_PROBE_TRIP_DATA_P20_MONTH = 1329;
        const int ATTR_PROBE_TRIP_DATA_P20_DATE = 1330;
        const int ATTR_PROBE_TRIP_DATA_P20_HOUR = 1331;
        const int ATTR_PROBE_TRIP_DATA_P20_MIN = 1332;
        /// <summary>
        /// The results section uses every integer from 1333 to 1490 exactly once, 158 IDs in all.
        /// Names of the form Px_y identify a sub-test. A sub-test usually has a RESULTS or RESULT
        /// ID followed by its measured values. Read fetches all 158 in ID order on every call.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P0_0_RESULTS = 1333;
        const int ATTR_PROBE_TRIP_DATA_P1_0_RESULTS = 1334;
        /// <summary>
        /// P1_0 and P1_1 each have a results ID followed by three phase values, A to C. P1_2 has
        /// only phases A and B, and carries a voltage in the third slot at 1345.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P1_0_PHASEA = 1335;
        const int ATTR_PROBE_TRIP_DATA_P1_0_PHASEB = 1336;
        const int ATTR_PROBE_TRIP_DATA_P1_0_PHASEC = 1337;
        const int ATTR_PROBE_TRIP_DATA_P1_1_RESULTS = 1338;
        const int ATTR_PROBE_TRIP_DATA_P1_1_PHASEA = 1339;
        const int ATTR_PROBE_TRIP_DATA_P1_1_PHASEB = 1340;
        const int ATTR_PROBE_TRIP_DATA_P1_1_PHASEC = 1341;
        const int ATTR_PROBE_TRIP_DATA_P1_2_RESULTS = 1342;
        const int ATTR_PROBE_TRIP_DATA_P1_2_PHASEA = 1343;
        const int ATTR_PROBE_TRIP_DATA_P1_2_PHASEB = 1344;
        const int ATTR_PROBE_TRIP_DATA_P1_2_VOLTAGE = 1345;
        const int ATTR_PROBE_TRIP_DATA_P2_0_RESULTS = 1346;
        /// <summary>
        /// P2_0 places a WPSSTATE value between its results ID and its phases, so it spans five IDs
        /// (1346 to 1350). P2_1 has the plain results-plus-three-phases layout.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P2_0_WPSSTATE = 1347;
        const int ATTR_PROBE_TRIP_DATA_P2_0_PHASEA = 1348;
        const int ATTR_PROBE_TRIP_DATA_P2_0_PHASEB = 1349;
        const int ATTR_PROBE_TRIP_DATA_P2_0_PHASEC = 1350;
        const int ATTR_PROBE_TRIP_DATA_P2_1_RESULTS = 1351;
        const int ATTR_PROBE_TRIP_DATA_P2_1_PHASEA = 1352;
        const int ATTR_PROBE_TRIP_DATA_P2_1_PHASEB = 1353;
        const int ATTR_PROBE_TRIP_DATA_P2_1_PHASEC = 1354;
        /// <summary>
        /// FAN_SPEED at 1355 sits between P2_1 and P3_0 and has no sub-test number in its name.
        /// Read stores it in PriTripFanSpeed.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_FAN_SPEED = 1355;
        const int ATTR_PROBE_TRIP_DATA_P3_0_RESULTS = 1356;
        const int ATTR_PROBE_TRIP_DATA_P3_0_PHASEA = 1357;
        const int ATTR_PROBE_TRIP_DATA_P3_0_PHASEB = 1358;
        const int ATTR_PROBE_TRIP_DATA_P3_0_PHASEC = 1359;
        const int ATTR_PROBE_TRIP_DATA_P3_1_RESULTS = 1360;
        const int ATTR_PROBE_TRIP_DATA_P3_1_PHASEA = 1361;
        const int ATTR_PROBE_TRIP_DATA_P3_1_PHASEB = 1362;
        const int ATTR_PROBE_TRIP_DATA_P3_1_PHASEC = 1363;
        const int ATTR_PROBE_TRIP_DATA_P4_0_RESULTS = 1364;
        const int ATTR_PROBE_TRIP_DATA_P4_0_PHASEA = 1365;
        const int ATTR_PROBE_TRIP_DATA_P4_0_PHASEB = 1366;
        const int ATTR_PROBE_TRIP_DATA_P4_0_PHASEC = 1367;
        /// <summary>
        /// P4_0 adds a ratio after its three phases. P4_1 has three phases, and P4_2 has only
        /// phases A and B.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P4_0_RATIO = 1368;
        const int ATTR_PROBE_TRIP_DATA_P4_1_RESULTS = 1369;
        const int ATTR_PROBE_TRIP_DATA_P4_1_PHASEA = 1370;
        const int ATTR_PROBE_TRIP_DATA_P4_1_PHASEB = 1371;
        const int ATTR_PROBE_TRIP_DATA_P4_1_PHASEC = 1372;
        const int ATTR_PROBE_TRIP_DATA_P4_2_RESULTS = 1373;
        const int ATTR_PROBE_TRIP_DATA_P4_2_PHASEA = 1374;
        const int ATTR_PROBE_TRIP_DATA_P4_2_PHASEB = 1375;
        /// <summary>
        /// Line frequency and line voltage at 1376 and 1377 come after P4_2 and before P5_0. Like
        /// FAN_SPEED, they carry no sub-test number.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_LINE_FREQUENCY = 1376;
        const int ATTR_PROBE_TRIP_DATA_LINE_VOLTAGE = 1377;
        const int ATTR_PROBE_TRIP_DATA_P5_0_RESULTS = 1378;
        const int ATTR_PROBE_TRIP_DATA_P5_1_RESULTS = 1379;
        const int ATTR_PROBE_TRIP_DATA_P5_2_RESULTS = 1380;
        /// <summary>
        /// The four supply and return temperatures at 1381 to 1384 sit between P5_2 and P5_3.
        /// TEMP_DELTA follows the P5_3 results at 1386.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_PRIMARY_SUPPLY_TEMP = 1381;
        const int ATTR_PROBE_TRIP_DATA_PRIMARY_RETURN_TEMP = 1382;
        const int ATTR_PROBE_TRIP_DATA_SECONDARY_SUPPLY_TEMP = 1383;
        const int ATTR_PROBE_TRIP_DATA_SECONDARY_RETURN_TEMP = 1384;
        const int ATTR_PROBE_TRIP_DATA_P5_3_RESULTS = 1385;
        const int ATTR_PROBE_TRIP_DATA_TEMP_DELTA = 1386;
        const int ATTR_PROBE_TRIP_DATA_P5_4_RESULTS = 1387;
        const int ATTR_PROBE_TRIP_DATA_P5_5_RESULTS = 1388;
        const int ATTR_PROBE_TRIP_DATA_P5_6_RESULTS = 1389;
        /// <summary>
        /// The remote values at 1390 to 1393 are three temperatures and a delta. There is no remote
        /// secondary return temperature constant, so the remote set is one short of the local set
        /// at 1381 to 1384.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_REMOTE_PRIMARY_SUPPLY_TEMP = 1390;
        const int ATTR_PROBE_TRIP_DATA_REMOTE_PRIMARY_RETURN_TEMP = 1391;
        const int ATTR_PROBE_TRIP_DATA_REMOTE_SECONDARY_SUPPLY_TEMP = 1392;
        const int ATTR_PROBE_TRIP_DATA_REMOTE_TEMP_DELTA = 1393;
        const int ATTR_PROBE_TRIP_DATA_P5_7_RESULTS = 1394;
        /// <summary>
        /// This is a third delta, separate from TEMP_DELTA at 1386 and REMOTE_TEMP_DELTA at 1393.
        /// Each of the three goes to its own property (PriTripP57TempDelta, PriTripTempDelta and
        /// PriTripRemoteTempDelta).
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P5_7_TEMP_DELTA = 1395;
        const int ATTR_PROBE_TRIP_DATA_P5_8_RESULTS = 1396;
        /// <summary>
        /// P5_8 and P5_9 each pair a results ID with a pressure delta. P5_10 to P5_12, which
        /// follow, carry results only.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P5_8_PRESSURE_DELTA = 1397;
        const int ATTR_PROBE_TRIP_DATA_P5_9_RESULTS = 1398;
        const int ATTR_PROBE_TRIP_DATA_P5_9_PRESSURE_DELTA = 1399;
        const int ATTR_PROBE_TRIP_DATA_P5_10_RESULTS = 1400;
        const int ATTR_PROBE_TRIP_DATA_P5_11_RESULTS = 1401;
        const int ATTR_PROBE_TRIP_DATA_P5_12_RESULTS = 1402;
        const int ATTR_PROBE_TRIP_DATA_P7_0_RESULTS = 1403;
        /// <summary>
        /// P7_0 and P7_1 each have three IDs: results, ambient temperature and pressure. P7_0 uses
        /// 1403 to 1405 and P7_1 uses 1406 to 1408.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P7_0_AMBIENT_TEMP = 1404;
        const int ATTR_PROBE_TRIP_DATA_P7_0_PRESSURE = 1405;
        const int ATTR_PROBE_TRIP_DATA_P7_1_RESULTS = 1406;
        const int ATTR_PROBE_TRIP_DATA_P7_1_AMBIENT_TEMP = 1407;
        const int ATTR_PROBE_TRIP_DATA_P7_1_PRESSURE = 1408;
        const int ATTR_PROBE_TRIP_DATA_P8_0_RESULTS = 1409;
        /// <summary>
        /// P8_0 pairs a supply temperature with a time in heat, and P8_1 pairs a supply temperature
        /// with a pull-down timer. P8_2 has a single datacoder supply temperature after its
        /// results.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P8_0_SUPPLY_TEMP = 1410;
        const int ATTR_PROBE_TRIP_DATA_P8_0_TIME_IN_HEAT = 1411;
        const int ATTR_PROBE_TRIP_DATA_P8_1_RESULTS = 1412;
        const int ATTR_PROBE_TRIP_DATA_P8_1_SUPPLY_TEMP = 1413;
        const int ATTR_PROBE_TRIP_DATA_P8_1_PULL_DOWN_TIMER = 1414;
        const int ATTR_PROBE_TRIP_DATA_P8_2_RESULTS = 1415;
        const int ATTR_PROBE_TRIP_DATA_P8_2_DATACODER_SUPPLY_TEMP = 1416;
        const int ATTR_PROBE_TRIP_DATA_P9_0_RESULTS = 1417;
        /// <summary>
        /// P9_0 carries six values after its results ID: defrost termination, voltage, PT
        /// frequency, minutes in defrost, and primary and secondary return temperatures. It spans
        /// 1417 to 1423.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P9_0_DEFROST_TERMINATION = 1418;
        const int ATTR_PROBE_TRIP_DATA_P9_0_VOLTAGE = 1419;
        const int ATTR_PROBE_TRIP_DATA_P9_0_PT_FREQUENCY = 1420;
        const int ATTR_PROBE_TRIP_DATA_P9_0_MINUTES_IN_DEFROST = 1421;
        const int ATTR_PROBE_TRIP_DATA_P9_0_PRIMARY_RETURN_TEMP = 1422;
        const int ATTR_PROBE_TRIP_DATA_P9_0_SECONDARY_RETURN_TEMP = 1423;
        const int ATTR_PROBE_TRIP_DATA_P10_0_RESULTS = 1424;
        /// <summary>
        /// P10_0 to P10_2 follow the P8 pattern. The difference is that P10_1 and P10_2 record
        /// return temperatures where P8_1 and P8_2 record supply temperatures.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P10_0_SUPPLY_TEMP = 1425;
        const int ATTR_PROBE_TRIP_DATA_P10_0_TIME_IN_HEAT = 1426;
        const int ATTR_PROBE_TRIP_DATA_P10_1_RESULTS = 1427;
        const int ATTR_PROBE_TRIP_DATA_P10_1_RETURN_TEMP = 1428;
        const int ATTR_PROBE_TRIP_DATA_P10_1_PULL_DOWN_TIMER = 1429;
        const int ATTR_PROBE_TRIP_DATA_P10_2_RESULTS = 1430;
        const int ATTR_PROBE_TRIP_DATA_P10_2_DATACODER_RETURN_TEMP = 1431;
        /// <summary>
        /// P20 sub-tests use two-digit numbers, 01 to 03, 11 to 14, 21 to 23, 31 to 33, 41 to 42,
        /// 51 to 52, 61 to 62 and 71 to 73. The first ID of each subgroup is its result. Some are
        /// named RESULT and others RESULTS, and some carry a tag such as N2, CSV or IPT.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P20_01_RESULT = 1432;
        const int ATTR_PROBE_TRIP_DATA_P20_02_TRANSDUCER_IS_VALID = 1433;
        const int ATTR_PROBE_TRIP_DATA_P20_03_READS = 1434;
        const int ATTR_PROBE_TRIP_DATA_P20_11_RESULT = 1435;
        const int ATTR_PROBE_TRIP_DATA_P20_12_CURRENT = 1436;
        const int ATTR_PROBE_TRIP_DATA_P20_13_SYSTEM_PRESSURE = 1437;
        const int ATTR_PROBE_TRIP_DATA_P20_14_CONTACTOR_CURRENT = 1438;
        const int ATTR_PROBE_TRIP_DATA_P20_21_RESULT = 1439;
        const int ATTR_PROBE_TRIP_DATA_P20_22_EA_CURRENT = 1440;
        const int ATTR_PROBE_TRIP_DATA_P20_23_SYSTEM_PRESSURE_DELTA = 1441;
        const int ATTR_PROBE_TRIP_DATA_P20_31_RESULTS = 1442;
        const int ATTR_PROBE_TRIP_DATA_P20_32_WDV_CURRENT = 1443;
        const int ATTR_PROBE_TRIP_DATA_P20_33_SYSTEM_PRESSURE_DELTA = 1444;
        const int ATTR_PROBE_TRIP_DATA_P20_41_RESULTS = 1445;
        const int ATTR_PROBE_TRIP_DATA_P20_42_O2_CALIB_VOLTAGE = 1446;
        const int ATTR_PROBE_TRIP_DATA_P20_51_N2_RESULT = 1447;
        const int ATTR_PROBE_TRIP_DATA_P20_52_EN_CURRENT = 1448;
        const int ATTR_PROBE_TRIP_DATA_P20_61_CSV_RESULT = 1449;
        const int ATTR_PROBE_TRIP_DATA_P20_62_CSV_CURRENT = 1450;
        const int ATTR_PROBE_TRIP_DATA_P20_71_IPT_RESULT = 1451;
        const int ATTR_PROBE_TRIP_DATA_P20_72_TRANSDUCER_IS_VALID = 1452;
        const int ATTR_PROBE_TRIP_DATA_P20_73_TRANSDUCER_READS = 1453;
        /// <summary>
        /// The P6 sub-tests 00 to 03 at 1454 to 1457 carry a result only. From 04 onward, each has
        /// measured values after its result.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P6_00_RESULT = 1454;
        const int ATTR_PROBE_TRIP_DATA_P6_01_RESULT = 1455;
        const int ATTR_PROBE_TRIP_DATA_P6_02_RESULT = 1456;
        const int ATTR_PROBE_TRIP_DATA_P6_03_RESULT = 1457;
        const int ATTR_PROBE_TRIP_DATA_P6_04_RESULT = 1458;
        /// <summary>
        /// P6_04 has five values after its result: two compressor values, then ambient, board and
        /// return temperatures, spanning 1459 to 1463.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P6_04_COMP0 = 1459;
        const int ATTR_PROBE_TRIP_DATA_P6_04_COMP1 = 1460;
        const int ATTR_PROBE_TRIP_DATA_P6_04_AMB_TEMP = 1461;
        const int ATTR_PROBE_TRIP_DATA_P6_04_BOA_TEMP = 1462;
        const int ATTR_PROBE_TRIP_DATA_P6_04_RET_TEMP = 1463;
        const int ATTR_PROBE_TRIP_DATA_P6_05_RESULT = 1464;
        const int ATTR_PROBE_TRIP_DATA_P6_05_SUC_PRES0 = 1465;
        const int ATTR_PROBE_TRIP_DATA_P6_05_SUC_PRES1 = 1466;
        const int ATTR_PROBE_TRIP_DATA_P6_06_RESULT = 1467;
        const int ATTR_PROBE_TRIP_DATA_P6_06_SUC_PRES0 = 1468;
        const int ATTR_PROBE_TRIP_DATA_P6_06_SUC_PRES1 = 1469;
        const int ATTR_PROBE_TRIP_DATA_P6_07_RESULT = 1470;
        const int ATTR_PROBE_TRIP_DATA_P6_07_SUC_PRES0 = 1471;
        const int ATTR_PROBE_TRIP_DATA_P6_07_SUC_PRES1 = 1472;
        const int ATTR_PROBE_TRIP_DATA_P6_08_RESULT = 1473;
        /// <summary>
        /// P6_08 ratios 0 to 3 are here at 1474 to 1477. Ratios 4 and 5 sit at 1484 and 1485, after
        /// P6_10, so the ratios of one sub-test are not contiguous.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P6_08_SUC_RATIO0 = 1474;
        const int ATTR_PROBE_TRIP_DATA_P6_08_SUC_RATIO1 = 1475;
        const int ATTR_PROBE_TRIP_DATA_P6_08_SUC_RATIO2 = 1476;
        const int ATTR_PROBE_TRIP_DATA_P6_08_SUC_RATIO3 = 1477;
        const int ATTR_PROBE_TRIP_DATA_P6_09_RESULT = 1478;
        const int ATTR_PROBE_TRIP_DATA_P6_09_SUC_PRES0 = 1479;
        const int ATTR_PROBE_TRIP_DATA_P6_09_SUC_PRES1 = 1480;
        const int ATTR_PROBE_TRIP_DATA_P6_10_RESULT = 1481;
        const int ATTR_PROBE_TRIP_DATA_P6_10_SUC_PRES0 = 1482;
        const int ATTR_PROBE_TRIP_DATA_P6_10_SUC_PRES1 = 1483;
        const int ATTR_PROBE_TRIP_DATA_P6_08_SUC_RATIO4 = 1484;
        const int ATTR_PROBE_TRIP_DATA_P6_08_SUC_RATIO5 = 1485;
        /// <summary>
        /// 1486 is named for both P6_05 and P6_07. Read stores it once, in
        /// PriTripP605607FailureReason.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P6_05_P6_07_FAILURE = 1486;
        /// <summary>
        /// P6_05 values are spread out: pressures 0 and 1 at 1465 and 1466, then pressure 2 and two
        /// deltas at 1487 to 1489.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P6_05_SUC_PRES2 = 1487;
        const int ATTR_PROBE_TRIP_DATA_P6_05_SUC_PRES_DELTA0 = 1488;
        const int ATTR_PROBE_TRIP_DATA_P6_05_SUC_PRES_DELTA1 = 1489;
        /// <summary>
        /// 1490 is the highest ID in this class. It is the last trip result that Read fetches
        /// before the setpoints.
        /// </summary>
        const int ATTR_PROBE_TRIP_DATA_P6_06_SUC_PRES_DELTA1 = 1490;

        // ********************************************
        // PROBETRIPの属性 基本
        // 一致する属性が存在してもアクセス可能な変数名が違うものは再定義
        // ********************************************
        const int ATTR_CO2_SETPOINT = 110;
        /// <summary>
        /// CO2 setpoint is 110 on the line above and O2 is 111 here. These IDs are far below the
        /// probe and trip ranges, and Read fetches them last.
        /// </summary>
        const int ATTR_O2_SETPOINT = 111;
        /// <summary>
        /// ATTR_SETPOINT is 1, the lowest ID in this class. Read stores it in Setpoint.
        /// </summary>
        const int ATTR_SETPOINT = 1;

        /// <summary>
        /// Reads the probe calibration and pretrip download of the unit: the first check, with intervalIndex 1 also
        /// the first interval check and with 2 the second, the pretrip results and the setpoints. A value that
        /// cannot be read stays empty.
        /// </summary>
        public void Read(int intervalIndex)
        {
            // Each line nests two assignments. The inner one stores the object from GetAttribute
            // in the Attr... handle property before ReadAttribute runs. The handle is therefore
            // kept even when the read fails, and it is null whenever GetAttribute returned null.
            // The outer assignment receives the text, or string.Empty.
            ProbeDownloadHour = ReadAttribute(AttrProbeDownloadHour = GetAttribute(ATTR_PROBE_DOWNLOAD_HOUR));
            ProbeDownloadMinute = ReadAttribute(AttrProbeDownloadMinute = GetAttribute(ATTR_PROBE_DOWNLOAD_MINUTE));
            ProbeDownloadMonth = ReadAttribute(AttrProbeDownloadMonth = GetAttribute(ATTR_PROBE_DOWNLOAD_MONTH));
            ProbeDownloadDay = ReadAttribute(AttrProbeDownloadDay = GetAttribute(ATTR_PROBE_DOWNLOAD_DAY));
            ProbeDownloadYear = ReadAttribute(AttrProbeDownloadYear = GetAttribute(ATTR_PROBE_DOWNLOAD_YEAR));
            // The value property names insert "Download" (ProbeUSDA1DownloadHour) where the
            // constant names do not (ATTR_PROBE_USDA1_HOUR). The pairing is set only by which
            // constant each line passes, so go by the constant.
            ProbeUSDA1DownloadHour = ReadAttribute(AttrProbeUSDA1DownloadHour = GetAttribute(ATTR_PROBE_USDA1_HOUR));
            ProbeUSDA1DownloadMinute = ReadAttribute(AttrProbeUSDA1DownloadMinute = GetAttribute(ATTR_PROBE_USDA1_MINUTE));
            ProbeUSDA1DownloadMonth = ReadAttribute(AttrProbeUSDA1DownloadMonth = GetAttribute(ATTR_PROBE_USDA1_MONTH));
            ProbeUSDA1DownloadDay = ReadAttribute(AttrProbeUSDA1DownloadDay = GetAttribute(ATTR_PROBE_USDA1_DAY));
            ProbeUSDA1DownloadYear = ReadAttribute(AttrProbeUSDA1DownloadYear = GetAttribute(ATTR_PROBE_USDA1_YEAR));
            ProbeUSDA1DownloadStatus = ReadAttribute(AttrProbeUSDA1DownloadStatus = GetAttribute(ATTR_PROBE_USDA1_STATUS));
            ProbeUSDA1DownloadOffset = ReadAttribute(AttrProbeUSDA1DownloadOffset = GetAttribute(ATTR_PROBE_USDA1_OFFSET));
            ProbeUSDA2DownloadHour = ReadAttribute(AttrProbeUSDA2DownloadHour = GetAttribute(ATTR_PROBE_USDA2_HOUR));
            ProbeUSDA2DownloadMinute = ReadAttribute(AttrProbeUSDA2DownloadMinute = GetAttribute(ATTR_PROBE_USDA2_MINUTE));
            ProbeUSDA2DownloadMonth = ReadAttribute(AttrProbeUSDA2DownloadMonth = GetAttribute(ATTR_PROBE_USDA2_MONTH));
            ProbeUSDA2DownloadDay = ReadAttribute(AttrProbeUSDA2DownloadDay = GetAttribute(ATTR_PROBE_USDA2_DAY));
            ProbeUSDA2DownloadYear = ReadAttribute(AttrProbeUSDA2DownloadYear = GetAttribute(ATTR_PROBE_USDA2_YEAR));
            ProbeUSDA2DownloadStatus = ReadAttribute(AttrProbeUSDA2DownloadStatus = GetAttribute(ATTR_PROBE_USDA2_STATUS));
            ProbeUSDA2DownloadOffset = ReadAttribute(AttrProbeUSDA2DownloadOffset = GetAttribute(ATTR_PROBE_USDA2_OFFSET));
            ProbeUSDA3DownloadHour = ReadAttribute(AttrProbeUSDA3DownloadHour = GetAttribute(ATTR_PROBE_USDA3_HOUR));
            ProbeUSDA3DownloadMinute = ReadAttribute(AttrProbeUSDA3DownloadMinute = GetAttribute(ATTR_PROBE_USDA3_MINUTE));
            ProbeUSDA3DownloadMonth = ReadAttribute(AttrProbeUSDA3DownloadMonth = GetAttribute(ATTR_PROBE_USDA3_MONTH));
            ProbeUSDA3DownloadDay = ReadAttribute(AttrProbeUSDA3DownloadDay = GetAttribute(ATTR_PROBE_USDA3_DAY));
            ProbeUSDA3DownloadYear = ReadAttribute(AttrProbeUSDA3DownloadYear = GetAttribute(ATTR_PROBE_USDA3_YEAR));
            ProbeUSDA3DownloadStatus = ReadAttribute(AttrProbeUSDA3DownloadStatus = GetAttribute(ATTR_PROBE_USDA3_STATUS));
            ProbeUSDA3DownloadOffset = ReadAttribute(AttrProbeUSDA3DownloadOffset = GetAttribute(ATTR_PROBE_USDA3_OFFSET));
            // The CARGO lines use ProbeCARGO... and AttrProbeCARGO... with the group name in
            // capitals, unlike USDA1 to USDA3. Any code reading these properties must use that
            // exact casing.
            ProbeCARGODownloadHour = ReadAttribute(AttrProbeCARGODownloadHour = GetAttribute(ATTR_PROBE_CARGO_HOUR));
            ProbeCARGODownloadMinute = ReadAttribute(AttrProbeCARGODownloadMinute = GetAttribute(ATTR_PROBE_CARGO_MINUTE));
            ProbeCARGODownloadMonth = ReadAttribute(AttrProbeCARGODownloadMonth = GetAttribute(ATTR_PROBE_CARGO_MONTH));
            ProbeCARGODownloadDay = ReadAttribute(AttrProbeCARGODownloadDay = GetAttribute(ATTR_PROBE_CARGO_DAY));
            ProbeCARGODownloadYear = ReadAttribute(AttrProbeCARGODownloadYear = GetAttribute(ATTR_PROBE_CARGO_YEAR));
            ProbeCARGODownloadStatus = ReadAttribute(AttrProbeCARGODownloadStatus = GetAttribute(ATTR_PROBE_CARGO_STATUS));
            ProbeCARGODownloadOffset = ReadAttribute(AttrProbeCARGODownloadOffset = GetAttribute(ATTR_PROBE_CARGO_OFFSET));
            // The supply lines fill two timestamp sets, ProbeSupplyComment... from 935 to 939 and
            // ProbeSupply... from 942 to 946, plus service center and location between them.
            ProbeSupplyCommentHour = ReadAttribute(AttrProbeSupplyCommentHour = GetAttribute(ATTR_PROBE_SUPPLY_COMMENT_HOUR));
            ProbeSupplyCommentMinute = ReadAttribute(AttrProbeSupplyCommentMinute = GetAttribute(ATTR_PROBE_SUPPLY_COMMENT_MINUTE));
            ProbeSupplyCommentMonth = ReadAttribute(AttrProbeSupplyCommentMonth = GetAttribute(ATTR_PROBE_SUPPLY_COMMENT_MONTH));
            ProbeSupplyCommentDay = ReadAttribute(AttrProbeSupplyCommentDay = GetAttribute(ATTR_PROBE_SUPPLY_COMMENT_DAY));
            ProbeSupplyCommentYear = ReadAttribute(AttrProbeSupplyCommentYear = GetAttribute(ATTR_PROBE_SUPPLY_COMMENT_YEAR));
            ProbeSupplyServiceCenter = ReadAttribute(AttrProbeSupplyServiceCenter = GetAttribute(ATTR_PROBE_SUPPLY_SERVICECENTER));
            ProbeSupplyLocation = ReadAttribute(AttrProbeSupplyLocation = GetAttribute(ATTR_PROBE_SUPPLY_LOCATION));
            ProbeSupplyHour = ReadAttribute(AttrProbeSupplyHour = GetAttribute(ATTR_PROBE_SUPPLY_HOUR));
            ProbeSupplyMinute = ReadAttribute(AttrProbeSupplyMinute = GetAttribute(ATTR_PROBE_SUPPLY_MINUTE));
            ProbeSupplyMonth = ReadAttribute(AttrProbeSupplyMonth = GetAttribute(ATTR_PROBE_SUPPLY_MONTH));
            ProbeSupplyDay = ReadAttribute(AttrProbeSupplyDay = GetAttribute(ATTR_PROBE_SUPPLY_DAY));
            ProbeSupplyYear = ReadAttribute(AttrProbeSupplyYear = GetAttribute(ATTR_PROBE_SUPPLY_YEAR));
            // STS and SRS offsets land in ProbeSTSOffset and ProbeSRSOffset, each read directly
            // after its status line. This keeps Read's order identical to the ID order.
            ProbePrimarySupplyStatus = ReadAttribute(AttrProbePrimarySupplyStatus = GetAttribute(ATTR_PROBE_PRIMARY_SUPPLY_STATUS));
            ProbeSTSOffset = ReadAttribute(AttrProbeSTSOffset = GetAttribute(ATTR_PROBE_STS_OFFSET));
            ProbeSecondarySupplyStatus = ReadAttribute(AttrProbeSecondarySupplyStatus = GetAttribute(ATTR_PROBE_SECONDARY_SUPPLY_STATUS));
            ProbeSRSOffset = ReadAttribute(AttrProbeSRSOffset = GetAttribute(ATTR_PROBE_SRS_OFFSET));
            // The return lines mirror the supply lines one for one, each using the constant 16
            // above its supply counterpart.
            ProbeReturnCommentHour = ReadAttribute(AttrProbeReturnCommentHour = GetAttribute(ATTR_PROBE_RETURN_COMMENT_HOUR));
            ProbeReturnCommentMinute = ReadAttribute(AttrProbeReturnCommentMinute = GetAttribute(ATTR_PROBE_RETURN_COMMENT_MINUTE));
            ProbeReturnCommentMonth = ReadAttribute(AttrProbeReturnCommentMonth = GetAttribute(ATTR_PROBE_RETURN_COMMENT_MONTH));
            ProbeReturnCommentDay = ReadAttribute(AttrProbeReturnCommentDay = GetAttribute(ATTR_PROBE_RETURN_COMMENT_DAY));
            ProbeReturnCommentYear = ReadAttribute(AttrProbeReturnCommentYear = GetAttribute(ATTR_PROBE_RETURN_COMMENT_YEAR));
            ProbeReturnServiceCenter = ReadAttribute(AttrProbeReturnServiceCenter = GetAttribute(ATTR_PROBE_RETURN_SERVICECENTER));
            ProbeReturnLocation = ReadAttribute(AttrProbeReturnLocation = GetAttribute(ATTR_PROBE_RETURN_LOCATION));
            // ProbeReturnHour is filled from ATTR_PROBE_RETRUN_HOUR, the identifier as declared
            // above. The handle goes to AttrProbeReturnHour as with the other return fields.
            ProbeReturnHour = ReadAttribute(AttrProbeReturnHour = GetAttribute(ATTR_PROBE_RETRUN_HOUR));
            ProbeReturnMinute = ReadAttribute(AttrProbeReturnMinute = GetAttribute(ATTR_PROBE_RETURN_MINUTE));
            ProbeReturnMonth = ReadAttribute(AttrProbeReturnMonth = GetAttribute(ATTR_PROBE_RETURN_MONTH));
            ProbeReturnDay = ReadAttribute(AttrProbeReturnDay = GetAttribute(ATTR_PROBE_RETURN_DAY));
            ProbeReturnYear = ReadAttribute(AttrProbeReturnYear = GetAttribute(ATTR_PROBE_RETURN_YEAR));
            ProbePrimaryReturnStatus = ReadAttribute(AttrProbePrimaryReturnStatus = GetAttribute(ATTR_PROBE_PRIMARY_RETURN_STATUS));
            ProbeRTSOffset = ReadAttribute(AttrProbeRTSOffset = GetAttribute(ATTR_PROBE_RTS_OFFSET));
            ProbeSecondaryReturnStatus = ReadAttribute(AttrProbeSecondaryReturnStatus = GetAttribute(ATTR_PROBE_SECONDARY_RETURN_STATUS));
            ProbeRRSOffset = ReadAttribute(AttrProbeRRSOffset = GetAttribute(ATTR_PROBE_RRS_OFFSET));
            // These 28 lines read the comment time, service center and location for USDA1, USDA2,
            // USDA3 and CARGO, from IDs 970 to 997. They complete the 93 unconditional probe
            // reads.
            ProbeUSDA1CommentHour = ReadAttribute(AttrProbeUSDA1CommentHour = GetAttribute(ATTR_PROBE_USDA1_COMMENT_HOUR));
            ProbeUSDA1CommentMinute = ReadAttribute(AttrProbeUSDA1CommentMinute = GetAttribute(ATTR_PROBE_USDA1_COMMENT_MINUTE));
            ProbeUSDA1CommentMonth = ReadAttribute(AttrProbeUSDA1CommentMonth = GetAttribute(ATTR_PROBE_USDA1_COMMENT_MONTH));
            ProbeUSDA1CommentDay = ReadAttribute(AttrProbeUSDA1CommentDay = GetAttribute(ATTR_PROBE_USDA1_COMMENT_DAY));
            ProbeUSDA1CommentYear = ReadAttribute(AttrProbeUSDA1CommentYear = GetAttribute(ATTR_PROBE_USDA1_COMMENT_YEAR));
            ProbeUSDA1ServiceCenter = ReadAttribute(AttrProbeUSDA1ServiceCenter = GetAttribute(ATTR_PROBE_USDA1_SERVICECENTER));
            ProbeUSDA1Location = ReadAttribute(AttrProbeUSDA1Location = GetAttribute(ATTR_PROBE_USDA1_LOCATION));
            ProbeUSDA2CommentHour = ReadAttribute(AttrProbeUSDA2CommentHour = GetAttribute(ATTR_PROBE_USDA2_COMMENT_HOUR));
            ProbeUSDA2CommentMinute = ReadAttribute(AttrProbeUSDA2CommentMinute = GetAttribute(ATTR_PROBE_USDA2_COMMENT_MINUTE));
            ProbeUSDA2CommentMonth = ReadAttribute(AttrProbeUSDA2CommentMonth = GetAttribute(ATTR_PROBE_USDA2_COMMENT_MONTH));
            ProbeUSDA2CommentDay = ReadAttribute(AttrProbeUSDA2CommentDay = GetAttribute(ATTR_PROBE_USDA2_COMMENT_DAY));
            ProbeUSDA2CommentYear = ReadAttribute(AttrProbeUSDA2CommentYear = GetAttribute(ATTR_PROBE_USDA2_COMMENT_YEAR));
            ProbeUSDA2ServiceCenter = ReadAttribute(AttrProbeUSDA2ServiceCenter = GetAttribute(ATTR_PROBE_USDA2_SERVICECENTER));
            ProbeUSDA2Location = ReadAttribute(AttrProbeUSDA2Location = GetAttribute(ATTR_PROBE_USDA2_LOCATION));
            ProbeUSDA3CommentHour = ReadAttribute(AttrProbeUSDA3CommentHour = GetAttribute(ATTR_PROBE_USDA3_COMMENT_HOUR));
            ProbeUSDA3CommentMinute = ReadAttribute(AttrProbeUSDA3CommentMinute = GetAttribute(ATTR_PROBE_USDA3_COMMENT_MINUTE));
            ProbeUSDA3CommentMonth = ReadAttribute(AttrProbeUSDA3CommentMonth = GetAttribute(ATTR_PROBE_USDA3_COMMENT_MONTH));
            ProbeUSDA3CommentDay = ReadAttribute(AttrProbeUSDA3CommentDay = GetAttribute(ATTR_PROBE_USDA3_COMMENT_DAY));
            ProbeUSDA3CommentYear = ReadAttribute(AttrProbeUSDA3CommentYear = GetAttribute(ATTR_PROBE_USDA3_COMMENT_YEAR));
            ProbeUSDA3ServiceCenter = ReadAttribute(AttrProbeUSDA3ServiceCenter = GetAttribute(ATTR_PROBE_USDA3_SERVICECENTER));
            ProbeUSDA3Location = ReadAttribute(AttrProbeUSDA3Location = GetAttribute(ATTR_PROBE_USDA3_LOCATION));
            ProbeCARGOCommentHour = ReadAttribute(AttrProbeCARGOCommentHour = GetAttribute(ATTR_PROBE_CARGO_COMMENT_HOUR));
            ProbeCARGOCommentMinute = ReadAttribute(AttrProbeCARGOCommentMinute = GetAttribute(ATTR_PROBE_CARGO_COMMENT_MINUTE));
            ProbeCARGOCommentMonth = ReadAttribute(AttrProbeCARGOCommentMonth = GetAttribute(ATTR_PROBE_CARGO_COMMENT_MONTH));
            ProbeCARGOCommentDay = ReadAttribute(AttrProbeCARGOCommentDay = GetAttribute(ATTR_PROBE_CARGO_COMMENT_DAY));
            ProbeCARGOCommentYear = ReadAttribute(AttrProbeCARGOCommentYear = GetAttribute(ATTR_PROBE_CARGO_COMMENT_YEAR));
            ProbeCARGOServiceCenter = ReadAttribute(AttrProbeCARGOServiceCenter = GetAttribute(ATTR_PROBE_CARGO_SERVICECENTER));
            ProbeCARGOLocation = ReadAttribute(AttrProbeCARGOLocation = GetAttribute(ATTR_PROBE_CARGO_LOCATION));
            // The test is >= 1, so 1, 2 and any larger value all fetch the INTV block, and zero or
            // a negative value skips it. When it is skipped, the ProbeINTV... and INTVAttrProbe...
            // properties are not assigned at all. They keep whatever values they held before this
            // call, and are not emptied.
            if (intervalIndex >= 1)
            {
                // Inside this block, the handle properties use an INTV prefix (INTVAttrProbe...),
                // while the value properties put INTV after Probe (ProbeINTV...). Each line
                // otherwise follows the same nested pattern as the base block.
                ProbeINTVDownloadHour = ReadAttribute(INTVAttrProbeDownloadHour = GetAttribute(ATTR_PROBE_INTV_DOWNLOAD_HOUR));
                ProbeINTVDownloadMinute = ReadAttribute(INTVAttrProbeDownloadMinute = GetAttribute(ATTR_PROBE_INTV_DOWNLOAD_MINUTE));
                ProbeINTVDownloadMonth = ReadAttribute(INTVAttrProbeDownloadMonth = GetAttribute(ATTR_PROBE_INTV_DOWNLOAD_MONTH));
                ProbeINTVDownloadDay = ReadAttribute(INTVAttrProbeDownloadDay = GetAttribute(ATTR_PROBE_INTV_DOWNLOAD_DAY));
                ProbeINTVDownloadYear = ReadAttribute(INTVAttrProbeDownloadYear = GetAttribute(ATTR_PROBE_INTV_DOWNLOAD_YEAR));
                ProbeINTVUSDA1DownloadHour = ReadAttribute(INTVAttrProbeUSDA1DownloadHour = GetAttribute(ATTR_PROBE_INTV_USDA1_HOUR));
                ProbeINTVUSDA1DownloadMinute = ReadAttribute(INTVAttrProbeUSDA1DownloadMinute = GetAttribute(ATTR_PROBE_INTV_USDA1_MINUTE));
                ProbeINTVUSDA1DownloadMonth = ReadAttribute(INTVAttrProbeUSDA1DownloadMonth = GetAttribute(ATTR_PROBE_INTV_USDA1_MONTH));
                ProbeINTVUSDA1DownloadDay = ReadAttribute(INTVAttrProbeUSDA1DownloadDay = GetAttribute(ATTR_PROBE_INTV_USDA1_DAY));
                ProbeINTVUSDA1DownloadYear = ReadAttribute(INTVAttrProbeUSDA1DownloadYear = GetAttribute(ATTR_PROBE_INTV_USDA1_YEAR));
                ProbeINTVUSDA1DownloadStatus = ReadAttribute(INTVAttrProbeUSDA1DownloadStatus = GetAttribute(ATTR_PROBE_INTV_USDA1_STATUS));
                ProbeINTVUSDA1DownloadOffset = ReadAttribute(INTVAttrProbeUSDA1DownloadOffset = GetAttribute(ATTR_PROBE_INTV_USDA1_OFFSET));
                ProbeINTVUSDA2DownloadHour = ReadAttribute(INTVAttrProbeUSDA2DownloadHour = GetAttribute(ATTR_PROBE_INTV_USDA2_HOUR));
                ProbeINTVUSDA2DownloadMinute = ReadAttribute(INTVAttrProbeUSDA2DownloadMinute = GetAttribute(ATTR_PROBE_INTV_USDA2_MINUTE));
                ProbeINTVUSDA2DownloadMonth = ReadAttribute(INTVAttrProbeUSDA2DownloadMonth = GetAttribute(ATTR_PROBE_INTV_USDA2_MONTH));
                ProbeINTVUSDA2DownloadDay = ReadAttribute(INTVAttrProbeUSDA2DownloadDay = GetAttribute(ATTR_PROBE_INTV_USDA2_DAY));
                ProbeINTVUSDA2DownloadYear = ReadAttribute(INTVAttrProbeUSDA2DownloadYear = GetAttribute(ATTR_PROBE_INTV_USDA2_YEAR));
                ProbeINTVUSDA2DownloadStatus = ReadAttribute(INTVAttrProbeUSDA2DownloadStatus = GetAttribute(ATTR_PROBE_INTV_USDA2_STATUS));
                ProbeINTVUSDA2DownloadOffset = ReadAttribute(INTVAttrProbeUSDA2DownloadOffset = GetAttribute(ATTR_PROBE_INTV_USDA2_OFFSET));
                ProbeINTVUSDA3DownloadHour = ReadAttribute(INTVAttrProbeUSDA3DownloadHour = GetAttribute(ATTR_PROBE_INTV_USDA3_HOUR));
                ProbeINTVUSDA3DownloadMinute = ReadAttribute(INTVAttrProbeUSDA3DownloadMinute = GetAttribute(ATTR_PROBE_INTV_USDA3_MINUTE));
                ProbeINTVUSDA3DownloadMonth = ReadAttribute(INTVAttrProbeUSDA3DownloadMonth = GetAttribute(ATTR_PROBE_INTV_USDA3_MONTH));
                ProbeINTVUSDA3DownloadDay = ReadAttribute(INTVAttrProbeUSDA3DownloadDay = GetAttribute(ATTR_PROBE_INTV_USDA3_DAY));
                ProbeINTVUSDA3DownloadYear = ReadAttribute(INTVAttrProbeUSDA3DownloadYear = GetAttribute(ATTR_PROBE_INTV_USDA3_YEAR));
                ProbeINTVUSDA3DownloadStatus = ReadAttribute(INTVAttrProbeUSDA3DownloadStatus = GetAttribute(ATTR_PROBE_INTV_USDA3_STATUS));
                ProbeINTVUSDA3DownloadOffset = ReadAttribute(INTVAttrProbeUSDA3DownloadOffset = GetAttribute(ATTR_PROBE_INTV_USDA3_OFFSET));
                ProbeINTVCARGODownloadHour = ReadAttribute(INTVAttrProbeCARGODownloadHour = GetAttribute(ATTR_PROBE_INTV_CARGO_HOUR));
                ProbeINTVCARGODownloadMinute = ReadAttribute(INTVAttrProbeCARGODownloadMinute = GetAttribute(ATTR_PROBE_INTV_CARGO_MINUTE));
                ProbeINTVCARGODownloadMonth = ReadAttribute(INTVAttrProbeCARGODownloadMonth = GetAttribute(ATTR_PROBE_INTV_CARGO_MONTH));
                ProbeINTVCARGODownloadDay = ReadAttribute(INTVAttrProbeCARGODownloadDay = GetAttribute(ATTR_PROBE_INTV_CARGO_DAY));
                ProbeINTVCARGODownloadYear = ReadAttribute(INTVAttrProbeCARGODownloadYear = GetAttribute(ATTR_PROBE_INTV_CARGO_YEAR));
                ProbeINTVCARGODownloadStatus = ReadAttribute(INTVAttrProbeCARGODownloadStatus = GetAttribute(ATTR_PROBE_INTV_CARGO_STATUS));
                ProbeINTVCARGODownloadOffset = ReadAttribute(INTVAttrProbeCARGODownloadOffset = GetAttribute(ATTR_PROBE_INTV_CARGO_OFFSET));
                // The INTV supply and return lines follow the base order. The IDs are 96 above
                // base through the INTV RRS offset (1062), then 93 above base from the INTV USDA1
                // comment hour (1063) onward.
                ProbeINTVSupplyCommentHour = ReadAttribute(INTVAttrProbeSupplyCommentHour = GetAttribute(ATTR_PROBE_INTV_SUPPLY_COMMENT_HOUR));
                ProbeINTVSupplyCommentMinute = ReadAttribute(INTVAttrProbeSupplyCommentMinute = GetAttribute(ATTR_PROBE_INTV_SUPPLY_COMMENT_MINUTE));
                ProbeINTVSupplyCommentMonth = ReadAttribute(INTVAttrProbeSupplyCommentMonth = GetAttribute(ATTR_PROBE_INTV_SUPPLY_COMMENT_MONTH));
                ProbeINTVSupplyCommentDay = ReadAttribute(INTVAttrProbeSupplyCommentDay = GetAttribute(ATTR_PROBE_INTV_SUPPLY_COMMENT_DAY));
                ProbeINTVSupplyCommentYear = ReadAttribute(INTVAttrProbeSupplyCommentYear = GetAttribute(ATTR_PROBE_INTV_SUPPLY_COMMENT_YEAR));
                ProbeINTVSupplyServiceCenter = ReadAttribute(INTVAttrProbeSupplyServiceCenter = GetAttribute(ATTR_PROBE_INTV_SUPPLY_SERVICECENTER));
                ProbeINTVSupplyLocation = ReadAttribute(INTVAttrProbeSupplyLocation = GetAttribute(ATTR_PROBE_INTV_SUPPLY_LOCATION));
                ProbeINTVSupplyHour = ReadAttribute(INTVAttrProbeSupplyHour = GetAttribute(ATTR_PROBE_INTV_SUPPLY_HOUR));
                ProbeINTVSupplyMinute = ReadAttribute(INTVAttrProbeSupplyMinute = GetAttribute(ATTR_PROBE_INTV_SUPPLY_MINUTE));
                ProbeINTVSupplyMonth = ReadAttribute(INTVAttrProbeSupplyMonth = GetAttribute(ATTR_PROBE_INTV_SUPPLY_MONTH));
                ProbeINTVSupplyDay = ReadAttribute(INTVAttrProbeSupplyDay = GetAttribute(ATTR_PROBE_INTV_SUPPLY_DAY));
                ProbeINTVSupplyYear = ReadAttribute(INTVAttrProbeSupplyYear = GetAttribute(ATTR_PROBE_INTV_SUPPLY_YEAR));
                ProbeINTVPrimarySupplyStatus = ReadAttribute(INTVAttrProbePrimarySupplyStatus = GetAttribute(ATTR_PROBE_INTV_PRIMARY_SUPPLY_STATUS));
                ProbeINTVSTSOffset = ReadAttribute(INTVAttrProbeSTSOffset = GetAttribute(ATTR_PROBE_INTV_STS_OFFSET));
                ProbeINTVSecondarySupplyStatus = ReadAttribute(INTVAttrProbeSecondarySupplyStatus = GetAttribute(ATTR_PROBE_INTV_SECONDARY_SUPPLY_STATUS));
                ProbeINTVSRSOffset = ReadAttribute(INTVAttrProbeSRSOffset = GetAttribute(ATTR_PROBE_INTV_SRS_OFFSET));
                ProbeINTVReturnCommentHour = ReadAttribute(INTVAttrProbeReturnCommentHour = GetAttribute(ATTR_PROBE_INTV_RETURN_COMMENT_HOUR));
                ProbeINTVReturnCommentMinute = ReadAttribute(INTVAttrProbeReturnCommentMinute = GetAttribute(ATTR_PROBE_INTV_RETURN_COMMENT_MINUTE));
                ProbeINTVReturnCommentMonth = ReadAttribute(INTVAttrProbeReturnCommentMonth = GetAttribute(ATTR_PROBE_INTV_RETURN_COMMENT_MONTH));
                ProbeINTVReturnCommentDay = ReadAttribute(INTVAttrProbeReturnCommentDay = GetAttribute(ATTR_PROBE_INTV_RETURN_COMMENT_DAY));
                ProbeINTVReturnCommentYear = ReadAttribute(INTVAttrProbeReturnCommentYear = GetAttribute(ATTR_PROBE_INTV_RETURN_COMMENT_YEAR));
                ProbeINTVReturnServiceCenter = ReadAttribute(INTVAttrProbeReturnServiceCenter = GetAttribute(ATTR_PROBE_INTV_RETURN_SERVICECENTER));
                ProbeINTVReturnLocation = ReadAttribute(INTVAttrProbeReturnLocation = GetAttribute(ATTR_PROBE_INTV_RETURN_LOCATION));
                ProbeINTVReturnHour = ReadAttribute(INTVAttrProbeReturnHour = GetAttribute(ATTR_PROBE_INTV_RETURN_HOUR));
                ProbeINTVReturnMinute = ReadAttribute(INTVAttrProbeReturnMinute = GetAttribute(ATTR_PROBE_INTV_RETURN_MINUTE));
                ProbeINTVReturnMonth = ReadAttribute(INTVAttrProbeReturnMonth = GetAttribute(ATTR_PROBE_INTV_RETURN_MONTH));
                ProbeINTVReturnDay = ReadAttribute(INTVAttrProbeReturnDay = GetAttribute(ATTR_PROBE_INTV_RETURN_DAY));
                ProbeINTVReturnYear = ReadAttribute(INTVAttrProbeReturnYear = GetAttribute(ATTR_PROBE_INTV_RETURN_YEAR));
                ProbeINTVPrimaryReturnStatus = ReadAttribute(INTVAttrProbePrimaryReturnStatus = GetAttribute(ATTR_PROBE_INTV_PRIMARY_RETURN_STATUS));
                ProbeINTVRTSOffset = ReadAttribute(INTVAttrProbeRTSOffset = GetAttribute(ATTR_PROBE_INTV_RTS_OFFSET));
                ProbeINTVSecondaryReturnStatus = ReadAttribute(INTVAttrProbeSecondaryReturnStatus = GetAttribute(ATTR_PROBE_INTV_SECONDARY_RETURN_STATUS));
                ProbeINTVRRSOffset = ReadAttribute(INTVAttrProbeRRSOffset = GetAttribute(ATTR_PROBE_INTV_RRS_OFFSET));
                // These 28 lines read the INTV comment groups, 1063 to 1090. Together with the 65
                // lines above, they make 93 reads for the INTV block.
                ProbeINTVUSDA1CommentHour = ReadAttribute(INTVAttrProbeUSDA1CommentHour = GetAttribute(ATTR_PROBE_INTV_USDA1_COMMENT_HOUR));
                ProbeINTVUSDA1CommentMinute = ReadAttribute(INTVAttrProbeUSDA1CommentMinute = GetAttribute(ATTR_PROBE_INTV_USDA1_COMMENT_MINUTE));
                ProbeINTVUSDA1CommentMonth = ReadAttribute(INTVAttrProbeUSDA1CommentMonth = GetAttribute(ATTR_PROBE_INTV_USDA1_COMMENT_MONTH));
                ProbeINTVUSDA1CommentDay = ReadAttribute(INTVAttrProbeUSDA1CommentDay = GetAttribute(ATTR_PROBE_INTV_USDA1_COMMENT_DAY));
                ProbeINTVUSDA1CommentYear = ReadAttribute(INTVAttrProbeUSDA1CommentYear = GetAttribute(ATTR_PROBE_INTV_USDA1_COMMENT_YEAR));
                ProbeINTVUSDA1ServiceCenter = ReadAttribute(INTVAttrProbeUSDA1ServiceCenter = GetAttribute(ATTR_PROBE_INTV_USDA1_SERVICECENTER));
                ProbeINTVUSDA1Location = ReadAttribute(INTVAttrProbeUSDA1Location = GetAttribute(ATTR_PROBE_INTV_USDA1_LOCATION));
                ProbeINTVUSDA2CommentHour = ReadAttribute(INTVAttrProbeUSDA2CommentHour = GetAttribute(ATTR_PROBE_INTV_USDA2_COMMENT_HOUR));
                ProbeINTVUSDA2CommentMinute = ReadAttribute(INTVAttrProbeUSDA2CommentMinute = GetAttribute(ATTR_PROBE_INTV_USDA2_COMMENT_MINUTE));
                ProbeINTVUSDA2CommentMonth = ReadAttribute(INTVAttrProbeUSDA2CommentMonth = GetAttribute(ATTR_PROBE_INTV_USDA2_COMMENT_MONTH));
                ProbeINTVUSDA2CommentDay = ReadAttribute(INTVAttrProbeUSDA2CommentDay = GetAttribute(ATTR_PROBE_INTV_USDA2_COMMENT_DAY));
                ProbeINTVUSDA2CommentYear = ReadAttribute(INTVAttrProbeUSDA2CommentYear = GetAttribute(ATTR_PROBE_INTV_USDA2_COMMENT_YEAR));
                ProbeINTVUSDA2ServiceCenter = ReadAttribute(INTVAttrProbeUSDA2ServiceCenter = GetAttribute(ATTR_PROBE_INTV_USDA2_SERVICECENTER));
                ProbeINTVUSDA2Location = ReadAttribute(INTVAttrProbeUSDA2Location = GetAttribute(ATTR_PROBE_INTV_USDA2_LOCATION));
                ProbeINTVUSDA3CommentHour = ReadAttribute(INTVAttrProbeUSDA3CommentHour = GetAttribute(ATTR_PROBE_INTV_USDA3_COMMENT_HOUR));
                ProbeINTVUSDA3CommentMinute = ReadAttribute(INTVAttrProbeUSDA3CommentMinute = GetAttribute(ATTR_PROBE_INTV_USDA3_COMMENT_MINUTE));
                ProbeINTVUSDA3CommentMonth = ReadAttribute(INTVAttrProbeUSDA3CommentMonth = GetAttribute(ATTR_PROBE_INTV_USDA3_COMMENT_MONTH));
                ProbeINTVUSDA3CommentDay = ReadAttribute(INTVAttrProbeUSDA3CommentDay = GetAttribute(ATTR_PROBE_INTV_USDA3_COMMENT_DAY));
                ProbeINTVUSDA3CommentYear = ReadAttribute(INTVAttrProbeUSDA3CommentYear = GetAttribute(ATTR_PROBE_INTV_USDA3_COMMENT_YEAR));
                ProbeINTVUSDA3ServiceCenter = ReadAttribute(INTVAttrProbeUSDA3ServiceCenter = GetAttribute(ATTR_PROBE_INTV_USDA3_SERVICECENTER));
                ProbeINTVUSDA3Location = ReadAttribute(INTVAttrProbeUSDA3Location = GetAttribute(ATTR_PROBE_INTV_USDA3_LOCATION));
                ProbeINTVCARGOCommentHour = ReadAttribute(INTVAttrProbeCARGOCommentHour = GetAttribute(ATTR_PROBE_INTV_CARGO_COMMENT_HOUR));
                ProbeINTVCARGOCommentMinute = ReadAttribute(INTVAttrProbeCARGOCommentMinute = GetAttribute(ATTR_PROBE_INTV_CARGO_COMMENT_MINUTE));
                ProbeINTVCARGOCommentMonth = ReadAttribute(INTVAttrProbeCARGOCommentMonth = GetAttribute(ATTR_PROBE_INTV_CARGO_COMMENT_MONTH));
                ProbeINTVCARGOCommentDay = ReadAttribute(INTVAttrProbeCARGOCommentDay = GetAttribute(ATTR_PROBE_INTV_CARGO_COMMENT_DAY));
                ProbeINTVCARGOCommentYear = ReadAttribute(INTVAttrProbeCARGOCommentYear = GetAttribute(ATTR_PROBE_INTV_CARGO_COMMENT_YEAR));
                ProbeINTVCARGOServiceCenter = ReadAttribute(INTVAttrProbeCARGOServiceCenter = GetAttribute(ATTR_PROBE_INTV_CARGO_SERVICECENTER));
                ProbeINTVCARGOLocation = ReadAttribute(INTVAttrProbeCARGOLocation = GetAttribute(ATTR_PROBE_INTV_CARGO_LOCATION));
            }
            // This test is independent of the first block's test, but any value that is >= 2 is
            // also >= 1. Read(2) therefore fetches both interval blocks, no call can fetch only
            // this one, and Read(5) behaves like Read(2). Below 2, the ProbeSecINTV... and
            // SecINTVAttrProbe... properties keep their earlier values.
            if (intervalIndex >= 2)
            {
                // The handle names here begin with SecINTV (SecINTVAttrProbe...) and the value
                // names with ProbeSecINTV. Every ID is 93 above the INTV line in the same position
                // of the block above.
                ProbeSecINTVDownloadHour = ReadAttribute(SecINTVAttrProbeDownloadHour = GetAttribute(ATTR_PROBE_SEC_INTV_DOWNLOAD_HOUR));
                ProbeSecINTVDownloadMinute = ReadAttribute(SecINTVAttrProbeDownloadMinute = GetAttribute(ATTR_PROBE_SEC_INTV_DOWNLOAD_MINUTE));
                ProbeSecINTVDownloadMonth = ReadAttribute(SecINTVAttrProbeDownloadMonth = GetAttribute(ATTR_PROBE_SEC_INTV_DOWNLOAD_MONTH));
                ProbeSecINTVDownloadDay = ReadAttribute(SecINTVAttrProbeDownloadDay = GetAttribute(ATTR_PROBE_SEC_INTV_DOWNLOAD_DAY));
                ProbeSecINTVDownloadYear = ReadAttribute(SecINTVAttrProbeDownloadYear = GetAttribute(ATTR_PROBE_SEC_INTV_DOWNLOAD_YEAR));
                ProbeSecINTVUSDA1DownloadHour = ReadAttribute(SecINTVAttrProbeUSDA1DownloadHour = GetAttribute(ATTR_PROBE_SEC_INTV_USDA1_HOUR));
                ProbeSecINTVUSDA1DownloadMinute = ReadAttribute(SecINTVAttrProbeUSDA1DownloadMinute = GetAttribute(ATTR_PROBE_SEC_INTV_USDA1_MINUTE));
                ProbeSecINTVUSDA1DownloadMonth = ReadAttribute(SecINTVAttrProbeUSDA1DownloadMonth = GetAttribute(ATTR_PROBE_SEC_INTV_USDA1_MONTH));
                ProbeSecINTVUSDA1DownloadDay = ReadAttribute(SecINTVAttrProbeUSDA1DownloadDay = GetAttribute(ATTR_PROBE_SEC_INTV_USDA1_DAY));
                ProbeSecINTVUSDA1DownloadYear = ReadAttribute(SecINTVAttrProbeUSDA1DownloadYear = GetAttribute(ATTR_PROBE_SEC_INTV_USDA1_YEAR));
                ProbeSecINTVUSDA1DownloadStatus = ReadAttribute(SecINTVAttrProbeUSDA1DownloadStatus = GetAttribute(ATTR_PROBE_SEC_INTV_USDA1_STATUS));
                ProbeSecINTVUSDA1DownloadOffset = ReadAttribute(SecINTVAttrProbeUSDA1DownloadOffset = GetAttribute(ATTR_PROBE_SEC_INTV_USDA1_OFFSET));
                ProbeSecINTVUSDA2DownloadHour = ReadAttribute(SecINTVAttrProbeUSDA2DownloadHour = GetAttribute(ATTR_PROBE_SEC_INTV_USDA2_HOUR));
                ProbeSecINTVUSDA2DownloadMinute = ReadAttribute(SecINTVAttrProbeUSDA2DownloadMinute = GetAttribute(ATTR_PROBE_SEC_INTV_USDA2_MINUTE));
                ProbeSecINTVUSDA2DownloadMonth = ReadAttribute(SecINTVAttrProbeUSDA2DownloadMonth = GetAttribute(ATTR_PROBE_SEC_INTV_USDA2_MONTH));
                ProbeSecINTVUSDA2DownloadDay = ReadAttribute(SecINTVAttrProbeUSDA2DownloadDay = GetAttribute(ATTR_PROBE_SEC_INTV_USDA2_DAY));
                ProbeSecINTVUSDA2DownloadYear = ReadAttribute(SecINTVAttrProbeUSDA2DownloadYear = GetAttribute(ATTR_PROBE_SEC_INTV_USDA2_YEAR));
                ProbeSecINTVUSDA2DownloadStatus = ReadAttribute(SecINTVAttrProbeUSDA2DownloadStatus = GetAttribute(ATTR_PROBE_SEC_INTV_USDA2_STATUS));
                ProbeSecINTVUSDA2DownloadOffset = ReadAttribute(SecINTVAttrProbeUSDA2DownloadOffset = GetAttribute(ATTR_PROBE_SEC_INTV_USDA2_OFFSET));
                ProbeSecINTVUSDA3DownloadHour = ReadAttribute(SecINTVAttrProbeUSDA3DownloadHour = GetAttribute(ATTR_PROBE_SEC_INTV_USDA3_HOUR));
                ProbeSecINTVUSDA3DownloadMinute = ReadAttribute(SecINTVAttrProbeUSDA3DownloadMinute = GetAttribute(ATTR_PROBE_SEC_INTV_USDA3_MINUTE));
                ProbeSecINTVUSDA3DownloadMonth = ReadAttribute(SecINTVAttrProbeUSDA3DownloadMonth = GetAttribute(ATTR_PROBE_SEC_INTV_USDA3_MONTH));
                ProbeSecINTVUSDA3DownloadDay = ReadAttribute(SecINTVAttrProbeUSDA3DownloadDay = GetAttribute(ATTR_PROBE_SEC_INTV_USDA3_DAY));
                ProbeSecINTVUSDA3DownloadYear = ReadAttribute(SecINTVAttrProbeUSDA3DownloadYear = GetAttribute(ATTR_PROBE_SEC_INTV_USDA3_YEAR));
                ProbeSecINTVUSDA3DownloadStatus = ReadAttribute(SecINTVAttrProbeUSDA3DownloadStatus = GetAttribute(ATTR_PROBE_SEC_INTV_USDA3_STATUS));
                ProbeSecINTVUSDA3DownloadOffset = ReadAttribute(SecINTVAttrProbeUSDA3DownloadOffset = GetAttribute(ATTR_PROBE_SEC_INTV_USDA3_OFFSET));
                ProbeSecINTVCARGODownloadHour = ReadAttribute(SecINTVAttrProbeCARGODownloadHour = GetAttribute(ATTR_PROBE_SEC_INTV_CARGO_HOUR));
                ProbeSecINTVCARGODownloadMinute = ReadAttribute(SecINTVAttrProbeCARGODownloadMinute = GetAttribute(ATTR_PROBE_SEC_INTV_CARGO_MINUTE));
                ProbeSecINTVCARGODownloadMonth = ReadAttribute(SecINTVAttrProbeCARGODownloadMonth = GetAttribute(ATTR_PROBE_SEC_INTV_CARGO_MONTH));
                ProbeSecINTVCARGODownloadDay = ReadAttribute(SecINTVAttrProbeCARGODownloadDay = GetAttribute(ATTR_PROBE_SEC_INTV_CARGO_DAY));
                ProbeSecINTVCARGODownloadYear = ReadAttribute(SecINTVAttrProbeCARGODownloadYear = GetAttribute(ATTR_PROBE_SEC_INTV_CARGO_YEAR));
                ProbeSecINTVCARGODownloadStatus = ReadAttribute(SecINTVAttrProbeCARGODownloadStatus = GetAttribute(ATTR_PROBE_SEC_INTV_CARGO_STATUS));
                ProbeSecINTVCARGODownloadOffset = ReadAttribute(SecINTVAttrProbeCARGODownloadOffset = GetAttribute(ATTR_PROBE_SEC_INTV_CARGO_OFFSET));
                // SEC_INTV supply and return lines run from 1124 to 1155 in the same
                // 16-per-section layout as the other two blocks.
                ProbeSecINTVSupplyCommentHour = ReadAttribute(SecINTVAttrProbeSupplyCommentHour = GetAttribute(ATTR_PROBE_SEC_INTV_SUPPLY_COMMENT_HOUR));
                ProbeSecINTVSupplyCommentMinute = ReadAttribute(SecINTVAttrProbeSupplyCommentMinute = GetAttribute(ATTR_PROBE_SEC_INTV_SUPPLY_COMMENT_MINUTE));
                ProbeSecINTVSupplyCommentMonth = ReadAttribute(SecINTVAttrProbeSupplyCommentMonth = GetAttribute(ATTR_PROBE_SEC_INTV_SUPPLY_COMMENT_MONTH));
                ProbeSecINTVSupplyCommentDay = ReadAttribute(SecINTVAttrProbeSupplyCommentDay = GetAttribute(ATTR_PROBE_SEC_INTV_SUPPLY_COMMENT_DAY));
                ProbeSecINTVSupplyCommentYear = ReadAttribute(SecINTVAttrProbeSupplyCommentYear = GetAttribute(ATTR_PROBE_SEC_INTV_SUPPLY_COMMENT_YEAR));
                ProbeSecINTVSupplyServiceCenter = ReadAttribute(SecINTVAttrProbeSupplyServiceCenter = GetAttribute(ATTR_PROBE_SEC_INTV_SUPPLY_SERVICECENTER));
                ProbeSecINTVSupplyLocation = ReadAttribute(SecINTVAttrProbeSupplyLocation = GetAttribute(ATTR_PROBE_SEC_INTV_SUPPLY_LOCATION));
                ProbeSecINTVSupplyHour = ReadAttribute(SecINTVAttrProbeSupplyHour = GetAttribute(ATTR_PROBE_SEC_INTV_SUPPLY_HOUR));
                ProbeSecINTVSupplyMinute = ReadAttribute(SecINTVAttrProbeSupplyMinute = GetAttribute(ATTR_PROBE_SEC_INTV_SUPPLY_MINUTE));
                ProbeSecINTVSupplyMonth = ReadAttribute(SecINTVAttrProbeSupplyMonth = GetAttribute(ATTR_PROBE_SEC_INTV_SUPPLY_MONTH));
                ProbeSecINTVSupplyDay = ReadAttribute(SecINTVAttrProbeSupplyDay = GetAttribute(ATTR_PROBE_SEC_INTV_SUPPLY_DAY));
                ProbeSecINTVSupplyYear = ReadAttribute(SecINTVAttrProbeSupplyYear = GetAttribute(ATTR_PROBE_SEC_INTV_SUPPLY_YEAR));
                ProbeSecINTVPrimarySupplyStatus = ReadAttribute(SecINTVAttrProbePrimarySupplyStatus = GetAttribute(ATTR_PROBE_SEC_INTV_PRIMARY_SUPPLY_STATUS));
                ProbeSecINTVSTSOffset = ReadAttribute(SecINTVAttrProbeSTSOffset = GetAttribute(ATTR_PROBE_SEC_INTV_STS_OFFSET));
                ProbeSecINTVSecondarySupplyStatus = ReadAttribute(SecINTVAttrProbeSecondarySupplyStatus = GetAttribute(ATTR_PROBE_SEC_INTV_SECONDARY_SUPPLY_STATUS));
                ProbeSecINTVSRSOffset = ReadAttribute(SecINTVAttrProbeSRSOffset = GetAttribute(ATTR_PROBE_SEC_INTV_SRS_OFFSET));
                ProbeSecINTVReturnCommentHour = ReadAttribute(SecINTVAttrProbeReturnCommentHour = GetAttribute(ATTR_PROBE_SEC_INTV_RETURN_COMMENT_HOUR));
                ProbeSecINTVReturnCommentMinute = ReadAttribute(SecINTVAttrProbeReturnCommentMinute = GetAttribute(ATTR_PROBE_SEC_INTV_RETURN_COMMENT_MINUTE));
                ProbeSecINTVReturnCommentMonth = ReadAttribute(SecINTVAttrProbeReturnCommentMonth = GetAttribute(ATTR_PROBE_SEC_INTV_RETURN_COMMENT_MONTH));
                ProbeSecINTVReturnCommentDay = ReadAttribute(SecINTVAttrProbeReturnCommentDay = GetAttribute(ATTR_PROBE_SEC_INTV_RETURN_COMMENT_DAY));
                ProbeSecINTVReturnCommentYear = ReadAttribute(SecINTVAttrProbeReturnCommentYear = GetAttribute(ATTR_PROBE_SEC_INTV_RETURN_COMMENT_YEAR));
                ProbeSecINTVReturnServiceCenter = ReadAttribute(SecINTVAttrProbeReturnServiceCenter = GetAttribute(ATTR_PROBE_SEC_INTV_RETURN_SERVICECENTER));
                ProbeSecINTVReturnLocation = ReadAttribute(SecINTVAttrProbeReturnLocation = GetAttribute(ATTR_PROBE_SEC_INTV_RETURN_LOCATION));
                ProbeSecINTVReturnHour = ReadAttribute(SecINTVAttrProbeReturnHour = GetAttribute(ATTR_PROBE_SEC_INTV_RETURN_HOUR));
                ProbeSecINTVReturnMinute = ReadAttribute(SecINTVAttrProbeReturnMinute = GetAttribute(ATTR_PROBE_SEC_INTV_RETURN_MINUTE));
                ProbeSecINTVReturnMonth = ReadAttribute(SecINTVAttrProbeReturnMonth = GetAttribute(ATTR_PROBE_SEC_INTV_RETURN_MONTH));
                ProbeSecINTVReturnDay = ReadAttribute(SecINTVAttrProbeReturnDay = GetAttribute(ATTR_PROBE_SEC_INTV_RETURN_DAY));
                ProbeSecINTVReturnYear = ReadAttribute(SecINTVAttrProbeReturnYear = GetAttribute(ATTR_PROBE_SEC_INTV_RETURN_YEAR));
                ProbeSecINTVPrimaryReturnStatus = ReadAttribute(SecINTVAttrProbePrimaryReturnStatus = GetAttribute(ATTR_PROBE_SEC_INTV_PRIMARY_RETURN_STATUS));
                ProbeSecINTVRTSOffset = ReadAttribute(SecINTVAttrProbeRTSOffset = GetAttribute(ATTR_PROBE_SEC_INTV_RTS_OFFSET));
                ProbeSecINTVSecondaryReturnStatus = ReadAttribute(SecINTVAttrProbeSecondaryReturnStatus = GetAttribute(ATTR_PROBE_SEC_INTV_SECONDARY_RETURN_STATUS));
                ProbeSecINTVRRSOffset = ReadAttribute(SecINTVAttrProbeRRSOffset = GetAttribute(ATTR_PROBE_SEC_INTV_RRS_OFFSET));
                // The last 28 SEC_INTV reads cover the comment groups, 1156 to 1183. With this
                // block included, Read makes 512 lookups in total: 93 + 93 + 93 probe, 72 trip
                // times, 158 trip results and 3 setpoints. Read(0) makes 326 and Read(1) makes
                // 419.
                ProbeSecINTVUSDA1CommentHour = ReadAttribute(SecINTVAttrProbeUSDA1CommentHour = GetAttribute(ATTR_PROBE_SEC_INTV_USDA1_COMMENT_HOUR));
                ProbeSecINTVUSDA1CommentMinute = ReadAttribute(SecINTVAttrProbeUSDA1CommentMinute = GetAttribute(ATTR_PROBE_SEC_INTV_USDA1_COMMENT_MINUTE));
                ProbeSecINTVUSDA1CommentMonth = ReadAttribute(SecINTVAttrProbeUSDA1CommentMonth = GetAttribute(ATTR_PROBE_SEC_INTV_USDA1_COMMENT_MONTH));
                ProbeSecINTVUSDA1CommentDay = ReadAttribute(SecINTVAttrProbeUSDA1CommentDay = GetAttribute(ATTR_PROBE_SEC_INTV_USDA1_COMMENT_DAY));
                ProbeSecINTVUSDA1CommentYear = ReadAttribute(SecINTVAttrProbeUSDA1CommentYear = GetAttribute(ATTR_PROBE_SEC_INTV_USDA1_COMMENT_YEAR));
                ProbeSecINTVUSDA1ServiceCenter = ReadAttribute(SecINTVAttrProbeUSDA1ServiceCenter = GetAttribute(ATTR_PROBE_SEC_INTV_USDA1_SERVICECENTER));
                ProbeSecINTVUSDA1Location = ReadAttribute(SecINTVAttrProbeUSDA1Location = GetAttribute(ATTR_PROBE_SEC_INTV_USDA1_LOCATION));
                ProbeSecINTVUSDA2CommentHour = ReadAttribute(SecINTVAttrProbeUSDA2CommentHour = GetAttribute(ATTR_PROBE_SEC_INTV_USDA2_COMMENT_HOUR));
                ProbeSecINTVUSDA2CommentMinute = ReadAttribute(SecINTVAttrProbeUSDA2CommentMinute = GetAttribute(ATTR_PROBE_SEC_INTV_USDA2_COMMENT_MINUTE));
                ProbeSecINTVUSDA2CommentMonth = ReadAttribute(SecINTVAttrProbeUSDA2CommentMonth = GetAttribute(ATTR_PROBE_SEC_INTV_USDA2_COMMENT_MONTH));
                ProbeSecINTVUSDA2CommentDay = ReadAttribute(SecINTVAttrProbeUSDA2CommentDay = GetAttribute(ATTR_PROBE_SEC_INTV_USDA2_COMMENT_DAY));
                ProbeSecINTVUSDA2CommentYear = ReadAttribute(SecINTVAttrProbeUSDA2CommentYear = GetAttribute(ATTR_PROBE_SEC_INTV_USDA2_COMMENT_YEAR));
                ProbeSecINTVUSDA2ServiceCenter = ReadAttribute(SecINTVAttrProbeUSDA2ServiceCenter = GetAttribute(ATTR_PROBE_SEC_INTV_USDA2_SERVICECENTER));
                ProbeSecINTVUSDA2Location = ReadAttribute(SecINTVAttrProbeUSDA2Location = GetAttribute(ATTR_PROBE_SEC_INTV_USDA2_LOCATION));
                ProbeSecINTVUSDA3CommentHour = ReadAttribute(SecINTVAttrProbeUSDA3CommentHour = GetAttribute(ATTR_PROBE_SEC_INTV_USDA3_COMMENT_HOUR));
                ProbeSecINTVUSDA3CommentMinute = ReadAttribute(SecINTVAttrProbeUSDA3CommentMinute = GetAttribute(ATTR_PROBE_SEC_INTV_USDA3_COMMENT_MINUTE));
                ProbeSecINTVUSDA3CommentMonth = ReadAttribute(SecINTVAttrProbeUSDA3CommentMonth = GetAttribute(ATTR_PROBE_SEC_INTV_USDA3_COMMENT_MONTH));
                ProbeSecINTVUSDA3CommentDay = ReadAttribute(SecINTVAttrProbeUSDA3CommentDay = GetAttribute(ATTR_PROBE_SEC_INTV_USDA3_COMMENT_DAY));
                ProbeSecINTVUSDA3CommentYear = ReadAttribute(SecINTVAttrProbeUSDA3CommentYear = GetAttribute(ATTR_PROBE_SEC_INTV_USDA3_COMMENT_YEAR));
                ProbeSecINTVUSDA3ServiceCenter = ReadAttribute(SecINTVAttrProbeUSDA3ServiceCenter = GetAttribute(ATTR_PROBE_SEC_INTV_USDA3_SERVICECENTER));
                ProbeSecINTVUSDA3Location = ReadAttribute(SecINTVAttrProbeUSDA3Location = GetAttribute(ATTR_PROBE_SEC_INTV_USDA3_LOCATION));
                ProbeSecINTVCARGOCommentHour = ReadAttribute(SecINTVAttrProbeCARGOCommentHour = GetAttribute(ATTR_PROBE_SEC_INTV_CARGO_COMMENT_HOUR));
                ProbeSecINTVCARGOCommentMinute = ReadAttribute(SecINTVAttrProbeCARGOCommentMinute = GetAttribute(ATTR_PROBE_SEC_INTV_CARGO_COMMENT_MINUTE));
                ProbeSecINTVCARGOCommentMonth = ReadAttribute(SecINTVAttrProbeCARGOCommentMonth = GetAttribute(ATTR_PROBE_SEC_INTV_CARGO_COMMENT_MONTH));
                ProbeSecINTVCARGOCommentDay = ReadAttribute(SecINTVAttrProbeCARGOCommentDay = GetAttribute(ATTR_PROBE_SEC_INTV_CARGO_COMMENT_DAY));
                ProbeSecINTVCARGOCommentYear = ReadAttribute(SecINTVAttrProbeCARGOCommentYear = GetAttribute(ATTR_PROBE_SEC_INTV_CARGO_COMMENT_YEAR));
                ProbeSecINTVCARGOServiceCenter = ReadAttribute(SecINTVAttrProbeCARGOServiceCenter = GetAttribute(ATTR_PROBE_SEC_INTV_CARGO_SERVICECENTER));
                ProbeSecINTVCARGOLocation = ReadAttribute(SecINTVAttrProbeCARGOLocation = GetAttribute(ATTR_PROBE_SEC_INTV_CARGO_LOCATION));
            }
            // Everything from here to the end runs on every call, whatever intervalIndex is. The
            // trip-time values go to PriTrip... properties and their handles to ProbTripData...
            // properties. These names differ from the constants (Id against ID, Date for the day).
            PriTripP0Id = ReadAttribute(ProbTripDataP0ID = GetAttribute(ATTR_PROBE_TRIP_DATA_P0_ID));
            PriTripP0Year = ReadAttribute(ProbTripDataP0Year = GetAttribute(ATTR_PROBE_TRIP_DATA_P0_YEAR));
            PriTripP0Month = ReadAttribute(ProbTripDataP0Month = GetAttribute(ATTR_PROBE_TRIP_DATA_P0_MONTH));
            PriTripP0Date = ReadAttribute(ProbTripDataP0Date = GetAttribute(ATTR_PROBE_TRIP_DATA_P0_DATE));
            PriTripP0Hour = ReadAttribute(ProbTripDataP0Hour = GetAttribute(ATTR_PROBE_TRIP_DATA_P0_HOUR));
            PriTripP0Min = ReadAttribute(ProbTripDataP0Min = GetAttribute(ATTR_PROBE_TRIP_DATA_P0_MIN));
            PriTripP1Id = ReadAttribute(ProbTripDataP1ID = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_ID));
            PriTripP1Year = ReadAttribute(ProbTripDataP1Year = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_YEAR));
            PriTripP1Month = ReadAttribute(ProbTripDataP1Month = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_MONTH));
            PriTripP1Date = ReadAttribute(ProbTripDataP1Date = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_DATE));
            PriTripP1Hour = ReadAttribute(ProbTripDataP1Hour = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_HOUR));
            PriTripP1Min = ReadAttribute(ProbTripDataP1Min = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_MIN));
            PriTripP2Id = ReadAttribute(ProbTripDataP2ID = GetAttribute(ATTR_PROBE_TRIP_DATA_P2_ID));
            PriTripP2Year = ReadAttribute(ProbTripDataP2Year = GetAttribute(ATTR_PROBE_TRIP_DATA_P2_YEAR));
            PriTripP2Month = ReadAttribute(ProbTripDataP2Month = GetAttribute(ATTR_PROBE_TRIP_DATA_P2_MONTH));
            PriTripP2Date = ReadAttribute(ProbTripDataP2Date = GetAttribute(ATTR_PROBE_TRIP_DATA_P2_DATE));
            PriTripP2Hour = ReadAttribute(ProbTripDataP2Hour = GetAttribute(ATTR_PROBE_TRIP_DATA_P2_HOUR));
            PriTripP2Min = ReadAttribute(ProbTripDataP2Min = GetAttribute(ATTR_PROBE_TRIP_DATA_P2_MIN));
            PriTripP3Id = ReadAttribute(ProbTripDataP3ID = GetAttribute(ATTR_PROBE_TRIP_DATA_P3_ID));
            PriTripP3Year = ReadAttribute(ProbTripDataP3Year = GetAttribute(ATTR_PROBE_TRIP_DATA_P3_YEAR));
            PriTripP3Month = ReadAttribute(ProbTripDataP3Month = GetAttribute(ATTR_PROBE_TRIP_DATA_P3_MONTH));
            PriTripP3Date = ReadAttribute(ProbTripDataP3Date = GetAttribute(ATTR_PROBE_TRIP_DATA_P3_DATE));
            PriTripP3Hour = ReadAttribute(ProbTripDataP3Hour = GetAttribute(ATTR_PROBE_TRIP_DATA_P3_HOUR));
            PriTripP3Min = ReadAttribute(ProbTripDataP3Min = GetAttribute(ATTR_PROBE_TRIP_DATA_P3_MIN));
            PriTripP4Id = ReadAttribute(ProbTripDataP4ID = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_ID));
            PriTripP4Year = ReadAttribute(ProbTripDataP4Year = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_YEAR));
            PriTripP4Month = ReadAttribute(ProbTripDataP4Month = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_MONTH));
            PriTripP4Date = ReadAttribute(ProbTripDataP4Date = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_DATE));
            PriTripP4Hour = ReadAttribute(ProbTripDataP4Hour = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_HOUR));
            PriTripP4Min = ReadAttribute(ProbTripDataP4Min = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_MIN));
            PriTripP5Id = ReadAttribute(ProbTripDataP5ID = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_ID));
            PriTripP5Year = ReadAttribute(ProbTripDataP5Year = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_YEAR));
            PriTripP5Month = ReadAttribute(ProbTripDataP5Month = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_MONTH));
            PriTripP5Date = ReadAttribute(ProbTripDataP5Date = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_DATE));
            PriTripP5Hour = ReadAttribute(ProbTripDataP5Hour = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_HOUR));
            PriTripP5Min = ReadAttribute(ProbTripDataP5Min = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_MIN));
            PriTripP6Id = ReadAttribute(ProbTripDataP6ID = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_ID));
            PriTripP6Year = ReadAttribute(ProbTripDataP6Year = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_YEAR));
            PriTripP6Month = ReadAttribute(ProbTripDataP6Month = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_MONTH));
            PriTripP6Date = ReadAttribute(ProbTripDataP6Date = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_DATE));
            PriTripP6Hour = ReadAttribute(ProbTripDataP6Hour = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_HOUR));
            PriTripP6Min = ReadAttribute(ProbTripDataP6Min = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_MIN));
            PriTripP7Id = ReadAttribute(ProbTripDataP7ID = GetAttribute(ATTR_PROBE_TRIP_DATA_P7_ID));
            PriTripP7Year = ReadAttribute(ProbTripDataP7Year = GetAttribute(ATTR_PROBE_TRIP_DATA_P7_YEAR));
            PriTripP7Month = ReadAttribute(ProbTripDataP7Month = GetAttribute(ATTR_PROBE_TRIP_DATA_P7_MONTH));
            PriTripP7Date = ReadAttribute(ProbTripDataP7Date = GetAttribute(ATTR_PROBE_TRIP_DATA_P7_DATE));
            PriTripP7Hour = ReadAttribute(ProbTripDataP7Hour = GetAttribute(ATTR_PROBE_TRIP_DATA_P7_HOUR));
            PriTripP7Min = ReadAttribute(ProbTripDataP7Min = GetAttribute(ATTR_PROBE_TRIP_DATA_P7_MIN));
            PriTripP8Id = ReadAttribute(ProbTripDataP8ID = GetAttribute(ATTR_PROBE_TRIP_DATA_P8_ID));
            PriTripP8Year = ReadAttribute(ProbTripDataP8Year = GetAttribute(ATTR_PROBE_TRIP_DATA_P8_YEAR));
            PriTripP8Month = ReadAttribute(ProbTripDataP8Month = GetAttribute(ATTR_PROBE_TRIP_DATA_P8_MONTH));
            PriTripP8Date = ReadAttribute(ProbTripDataP8Date = GetAttribute(ATTR_PROBE_TRIP_DATA_P8_DATE));
            PriTripP8Hour = ReadAttribute(ProbTripDataP8Hour = GetAttribute(ATTR_PROBE_TRIP_DATA_P8_HOUR));
            PriTripP8Min = ReadAttribute(ProbTripDataP8Min = GetAttribute(ATTR_PROBE_TRIP_DATA_P8_MIN));
            PriTripP9Id = ReadAttribute(ProbTripDataP9ID = GetAttribute(ATTR_PROBE_TRIP_DATA_P9_ID));
            PriTripP9Year = ReadAttribute(ProbTripDataP9Year = GetAttribute(ATTR_PROBE_TRIP_DATA_P9_YEAR));
            PriTripP9Month = ReadAttribute(ProbTripDataP9Month = GetAttribute(ATTR_PROBE_TRIP_DATA_P9_MONTH));
            PriTripP9Date = ReadAttribute(ProbTripDataP9Date = GetAttribute(ATTR_PROBE_TRIP_DATA_P9_DATE));
            PriTripP9Hour = ReadAttribute(ProbTripDataP9Hour = GetAttribute(ATTR_PROBE_TRIP_DATA_P9_HOUR));
            PriTripP9Min = ReadAttribute(ProbTripDataP9Min = GetAttribute(ATTR_PROBE_TRIP_DATA_P9_MIN));
            PriTripP10Id = ReadAttribute(ProbTripDataP10ID = GetAttribute(ATTR_PROBE_TRIP_DATA_P10_ID));
            PriTripP10Year = ReadAttribute(ProbTripDataP10Year = GetAttribute(ATTR_PROBE_TRIP_DATA_P10_YEAR));
            PriTripP10Month = ReadAttribute(ProbTripDataP10Month = GetAttribute(ATTR_PROBE_TRIP_DATA_P10_MONTH));
            PriTripP10Date = ReadAttribute(ProbTripDataP10Date = GetAttribute(ATTR_PROBE_TRIP_DATA_P10_DATE));
            PriTripP10Hour = ReadAttribute(ProbTripDataP10Hour = GetAttribute(ATTR_PROBE_TRIP_DATA_P10_HOUR));
            PriTripP10Min = ReadAttribute(ProbTripDataP10Min = GetAttribute(ATTR_PROBE_TRIP_DATA_P10_MIN));
            // PriTripP20Id and the next five lines come from the P20 timestamp group (1327 to
            // 1332). PriTripP20Results, set later from ATTR_PROBE_TRIP_DATA_P2_0_RESULTS (1346),
            // is a different attribute despite the shared prefix.
            PriTripP20Id = ReadAttribute(ProbTripDataP20ID = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_ID));
            PriTripP20Year = ReadAttribute(ProbTripDataP20Year = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_YEAR));
            PriTripP20Month = ReadAttribute(ProbTripDataP20Month = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_MONTH));
            PriTripP20Date = ReadAttribute(ProbTripDataP20Date = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_DATE));
            PriTripP20Hour = ReadAttribute(ProbTripDataP20Hour = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_HOUR));
            PriTripP20Min = ReadAttribute(ProbTripDataP20Min = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_MIN));
            // From here on, each value name drops the underscore of its constant: P0_0 becomes
            // PriTripP00Results and P1_0 becomes PriTripP10Results. As a result, PriTripP10Results
            // (1334) and PriTripP10Id (1321) belong to different tests.
            PriTripP00Results = ReadAttribute(ProbTripDataP00Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P0_0_RESULTS));
            PriTripP10Results = ReadAttribute(ProbTripDataP10Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_0_RESULTS));
            PriTripP10PhaseA = ReadAttribute(ProbTripDataP10PhaseA = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_0_PHASEA));
            PriTripP10PhaseB = ReadAttribute(ProbTripDataP10PhaseB = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_0_PHASEB));
            PriTripP10PhaseC = ReadAttribute(ProbTripDataP10PhaseC = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_0_PHASEC));
            // The P1_1 results handle goes to ProbTripDataP11PhaseResult, while its neighbours use
            // ...Result names. The value still lands in PriTripP11Results.
            PriTripP11Results = ReadAttribute(ProbTripDataP11PhaseResult = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_1_RESULTS));
            PriTripP11PhaseA = ReadAttribute(ProbTripDataP11PhaseA = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_1_PHASEA));
            PriTripP11PhaseB = ReadAttribute(ProbTripDataP11PhaseB = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_1_PHASEB));
            PriTripP11PhaseC = ReadAttribute(ProbTripDataP11PhaseC = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_1_PHASEC));
            PriTripP12Results = ReadAttribute(ProbTripDataP12Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_2_RESULTS));
            PriTripP12PhaseA = ReadAttribute(ProbTripDataP12PhaseA = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_2_PHASEA));
            PriTripP12PhaseB = ReadAttribute(ProbTripDataP12PhaseB = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_2_PHASEB));
            PriTripP12Voltage = ReadAttribute(ProbTripDataP12Voltage = GetAttribute(ATTR_PROBE_TRIP_DATA_P1_2_VOLTAGE));
            // PriTripP20Results, PriTripP20WpsState and PriTripP20PhaseA to PhaseC hold sub-test
            // P2_0 (1346 to 1350), not the P20 group whose timestamp sits in PriTripP20Id.
            PriTripP20Results = ReadAttribute(ProbTripDataP20Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P2_0_RESULTS));
            PriTripP20WpsState = ReadAttribute(ProbTripDataP20WPSState = GetAttribute(ATTR_PROBE_TRIP_DATA_P2_0_WPSSTATE));
            PriTripP20PhaseA = ReadAttribute(ProbTripDataP20PhaseA = GetAttribute(ATTR_PROBE_TRIP_DATA_P2_0_PHASEA));
            PriTripP20PhaseB = ReadAttribute(ProbTripDataP20PhaseB = GetAttribute(ATTR_PROBE_TRIP_DATA_P2_0_PHASEB));
            PriTripP20PhaseC = ReadAttribute(ProbTripDataP20PhaseC = GetAttribute(ATTR_PROBE_TRIP_DATA_P2_0_PHASEC));
            PriTripP21Results = ReadAttribute(ProbTripDataP21Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P2_1_RESULTS));
            PriTripP21PhaseA = ReadAttribute(ProbTripDataP21PhaseA = GetAttribute(ATTR_PROBE_TRIP_DATA_P2_1_PHASEA));
            PriTripP21PhaseB = ReadAttribute(ProbTripDataP21PhaseB = GetAttribute(ATTR_PROBE_TRIP_DATA_P2_1_PHASEB));
            PriTripP21PhaseC = ReadAttribute(ProbTripDataP21PhaseC = GetAttribute(ATTR_PROBE_TRIP_DATA_P2_1_PHASEC));
            // Fan speed is read between the P2_1 and P3_0 lines, in the same place as its ID,
            // 1355, in the constant list.
            PriTripFanSpeed = ReadAttribute(ProbTripDataFanSpeed = GetAttribute(ATTR_PROBE_TRIP_DATA_FAN_SPEED));
            PriTripP30Results = ReadAttribute(ProbTripDataP30Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P3_0_RESULTS));
            PriTripP30PhaseA = ReadAttribute(ProbTripDataP30PhaseA = GetAttribute(ATTR_PROBE_TRIP_DATA_P3_0_PHASEA));
            PriTripP30PhaseB = ReadAttribute(ProbTripDataP30PhaseB = GetAttribute(ATTR_PROBE_TRIP_DATA_P3_0_PHASEB));
            PriTripP30PhaseC = ReadAttribute(ProbTripDataP30PhaseC = GetAttribute(ATTR_PROBE_TRIP_DATA_P3_0_PHASEC));
            PriTripP31Results = ReadAttribute(ProbTripDataP31Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P3_1_RESULTS));
            PriTripP31PhaseA = ReadAttribute(ProbTripDataP31PhaseA = GetAttribute(ATTR_PROBE_TRIP_DATA_P3_1_PHASEA));
            PriTripP31PhaseB = ReadAttribute(ProbTripDataP31PhaseB = GetAttribute(ATTR_PROBE_TRIP_DATA_P3_1_PHASEB));
            PriTripP31PhaseC = ReadAttribute(ProbTripDataP31PhaseC = GetAttribute(ATTR_PROBE_TRIP_DATA_P3_1_PHASEC));
            PriTripP40Results = ReadAttribute(ProbTripDataP40Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_0_RESULTS));
            PriTripP40PhaseA = ReadAttribute(ProbTripDataP40PhaseA = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_0_PHASEA));
            PriTripP40PhaseB = ReadAttribute(ProbTripDataP40PhaseB = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_0_PHASEB));
            PriTripP40PhaseC = ReadAttribute(ProbTripDataP40PhaseC = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_0_PHASEC));
            PriTripP40Ratio = ReadAttribute(ProbTripDataP40Ratio = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_0_RATIO));
            PriTripP41Results = ReadAttribute(ProbTripDataP41Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_1_RESULTS));
            PriTripP41PhaseA = ReadAttribute(ProbTripDataP41PhaseA = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_1_PHASEA));
            PriTripP41PhaseB = ReadAttribute(ProbTripDataP41PhaseB = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_1_PHASEB));
            PriTripP41PhaseC = ReadAttribute(ProbTripDataP41PhaseC = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_1_PHASEC));
            PriTripP42Results = ReadAttribute(ProbTripDataP42Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_2_RESULTS));
            PriTripP42PhaseA = ReadAttribute(ProbTripDataP42PhaseA = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_2_PHASEA));
            PriTripP42PhaseB = ReadAttribute(ProbTripDataP42PhaseB = GetAttribute(ATTR_PROBE_TRIP_DATA_P4_2_PHASEB));
            // Line frequency and voltage are read right after the last P4_2 value, which keeps
            // Read in step with the ID order.
            PriTripLineFrequency = ReadAttribute(ProbTripDataLineFrequency = GetAttribute(ATTR_PROBE_TRIP_DATA_LINE_FREQUENCY));
            PriTripLineVoltage = ReadAttribute(ProbTripDataLineVoltage = GetAttribute(ATTR_PROBE_TRIP_DATA_LINE_VOLTAGE));
            PriTripP50Results = ReadAttribute(ProbTripDataP50Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_0_RESULTS));
            PriTripP51Results = ReadAttribute(ProbTripDataP51Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_1_RESULTS));
            PriTripP52Results = ReadAttribute(ProbTripDataP52Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_2_RESULTS));
            // These four temperatures are read before the P5_3 results, again following the ID
            // order. The secondary handles are ProbTripDataSecondrySupplyTemp and
            // ProbTripDataSecondryReturnTemp, spelled as declared.
            PriTripPrimarySupplyTemp = ReadAttribute(ProbTripDataPrimarySupplyTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_PRIMARY_SUPPLY_TEMP));
            PriTripPrimaryReturnTemp = ReadAttribute(ProbTripDataPrimaryReturnTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_PRIMARY_RETURN_TEMP));
            PriTripSecondarySupplyTemp = ReadAttribute(ProbTripDataSecondrySupplyTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_SECONDARY_SUPPLY_TEMP));
            PriTripSecondaryReturnTemp = ReadAttribute(ProbTripDataSecondryReturnTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_SECONDARY_RETURN_TEMP));
            PriTripP53Results = ReadAttribute(ProbTripDataP53Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_3_RESULTS));
            PriTripTempDelta = ReadAttribute(ProbTripDataTempDelta = GetAttribute(ATTR_PROBE_TRIP_DATA_TEMP_DELTA));
            PriTripP54Results = ReadAttribute(ProbTripDataP54Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_4_RESULTS));
            PriTripP55Results = ReadAttribute(ProbTripDataP55Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_5_RESULTS));
            PriTripP56Results = ReadAttribute(ProbTripDataP56Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_6_RESULTS));
            // The remote temperatures fill three PriTripRemote... temperature properties and
            // PriTripRemoteTempDelta. There is no remote secondary return value to read.
            PriTripRemotePrimarySupplyTemp = ReadAttribute(ProbTripDataRemotePrimarySupplyTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_REMOTE_PRIMARY_SUPPLY_TEMP));
            PriTripRemotePrimaryReturnTemp = ReadAttribute(ProbTripDataRemotePrimaryReturnTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_REMOTE_PRIMARY_RETURN_TEMP));
            PriTripRemoteSecondarySupplyTemp = ReadAttribute(ProbTripDataRemoteSecondrySupplyTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_REMOTE_SECONDARY_SUPPLY_TEMP));
            PriTripRemoteTempDelta = ReadAttribute(ProbTripDataRemoteTempDelta = GetAttribute(ATTR_PROBE_TRIP_DATA_REMOTE_TEMP_DELTA));
            PriTripP57Results = ReadAttribute(ProbTripDataP57Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_7_RESULTS));
            PriTripP57TempDelta = ReadAttribute(ProbTripDataP57TempDelta = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_7_TEMP_DELTA));
            PriTripP58Results = ReadAttribute(ProbTripDataP58Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_8_RESULTS));
            PriTripP58PressureDelta = ReadAttribute(ProbTripDataP58pressureDelta = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_8_PRESSURE_DELTA));
            PriTripP59Results = ReadAttribute(ProbTripDataP59Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_9_RESULTS));
            PriTripP59PressureDelta = ReadAttribute(ProbTripDataP59pressureDelta = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_9_PRESSURE_DELTA));
            PriTripP510Results = ReadAttribute(ProbTripDataP510Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_10_RESULTS));
            PriTripP511Results = ReadAttribute(ProbTripDataP511Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_11_RESULTS));
            PriTripP512Results = ReadAttribute(ProbTripDataP512Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P5_12_RESULTS));
            // P7_0 and P7_1 each fill a results, an ambient temperature and a pressure property,
            // six reads in all.
            PriTripP70Results = ReadAttribute(ProbTripDataP70Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P7_0_RESULTS));
            PriTripP70AmbientTemp = ReadAttribute(ProbTripDataP70AmbientTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_P7_0_AMBIENT_TEMP));
            PriTripP70Pressure = ReadAttribute(ProbTripDataP70Pressure = GetAttribute(ATTR_PROBE_TRIP_DATA_P7_0_PRESSURE));
            PriTripP71Results = ReadAttribute(ProbTripDataP71Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P7_1_RESULTS));
            PriTripP71AmbientTemp = ReadAttribute(ProbTripDataP71AmbientTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_P7_1_AMBIENT_TEMP));
            PriTripP71Pressure = ReadAttribute(ProbTripDataP71Pressure = GetAttribute(ATTR_PROBE_TRIP_DATA_P7_1_PRESSURE));
            // The P8 reads fill supply temperatures, a time in heat, a pull-down timer and a
            // datacoder supply temperature. The pull-down timer handle is named
            // ProbTripDataP811PullDownTimer, as declared.
            PriTripP80Results = ReadAttribute(ProbTripDataP80Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P8_0_RESULTS));
            PriTripP80SupplyTemp = ReadAttribute(ProbTripDataP80SupplyTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_P8_0_SUPPLY_TEMP));
            PriTripP80TimeInHeat = ReadAttribute(ProbTripDataP80TimeInHeat = GetAttribute(ATTR_PROBE_TRIP_DATA_P8_0_TIME_IN_HEAT));
            PriTripP81Results = ReadAttribute(ProbTripDataP81Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P8_1_RESULTS));
            PriTripP81SupplyTemp = ReadAttribute(ProbTripDataP81SupplyTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_P8_1_SUPPLY_TEMP));
            PriTripP81PullDownTimer = ReadAttribute(ProbTripDataP811PullDownTimer = GetAttribute(ATTR_PROBE_TRIP_DATA_P8_1_PULL_DOWN_TIMER));
            PriTripP82Results = ReadAttribute(ProbTripDataP82Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P8_2_RESULTS));
            PriTripP82DatacoderSupplyTemp = ReadAttribute(ProbTripDataP82DataCoderSupplyTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_P8_2_DATACODER_SUPPLY_TEMP));
            // P9_0 fills seven properties: the result and the six values that follow it in ID
            // order, ending with the secondary return temperature.
            PriTripP90Results = ReadAttribute(ProbTripDataP90Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P9_0_RESULTS));
            PriTripP90DefrostTermination = ReadAttribute(ProbTripDataP90DefrostTermination = GetAttribute(ATTR_PROBE_TRIP_DATA_P9_0_DEFROST_TERMINATION));
            PriTripP90Voltage = ReadAttribute(ProbTripDataP90Voltage = GetAttribute(ATTR_PROBE_TRIP_DATA_P9_0_VOLTAGE));
            PriTripP90PTFrequency = ReadAttribute(ProbTripDataP90PTFrequency = GetAttribute(ATTR_PROBE_TRIP_DATA_P9_0_PT_FREQUENCY));
            PriTripP90MinutesInDefrost = ReadAttribute(ProbTripDataP90MinutesInDefrost = GetAttribute(ATTR_PROBE_TRIP_DATA_P9_0_MINUTES_IN_DEFROST));
            PriTripP90PrimaryReturnTemp = ReadAttribute(ProbTripDataP90PrimaryReturnTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_P9_0_PRIMARY_RETURN_TEMP));
            PriTripP90SecondaryReturnTemp = ReadAttribute(ProbTripDataP90SecondaryReturnTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_P9_0_SECONDARY_RETURN_TEMP));
            // PriTripP100Results and the next seven lines come from the P10_0 to P10_2 sub-tests
            // (1424 to 1431). They are not part of the P10 timestamp group read into PriTripP10Id
            // and related properties.
            PriTripP100Results = ReadAttribute(ProbTripDataP100Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P10_0_RESULTS));
            PriTripP100SupplyTemp = ReadAttribute(ProbTripDataP100SupplyTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_P10_0_SUPPLY_TEMP));
            PriTripP100TimeInHeat = ReadAttribute(ProbTripDataP100TimeInHeat = GetAttribute(ATTR_PROBE_TRIP_DATA_P10_0_TIME_IN_HEAT));
            PriTripP101Results = ReadAttribute(ProbTripDataP101Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P10_1_RESULTS));
            PriTripP101ReturnTemp = ReadAttribute(ProbTripDataP101ReturnTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_P10_1_RETURN_TEMP));
            PriTripP101PullDownTimer = ReadAttribute(ProbTripDataP101PullDownTimer = GetAttribute(ATTR_PROBE_TRIP_DATA_P10_1_PULL_DOWN_TIMER));
            PriTripP102Results = ReadAttribute(ProbTripDataP102Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P10_2_RESULTS));
            PriTripP102DataCoderReturnTemp = ReadAttribute(ProbTripDataP102DataCoderReturnTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_P10_2_DATACODER_RETURN_TEMP));
            // Two-digit P20 sub-tests give four-digit names: P20_01 becomes PriTripP2001Results
            // and P20_71 becomes PriTripP2071IPTResults. The value names say Results even where
            // the constant says RESULT.
            PriTripP2001Results = ReadAttribute(ProbTripDataP2001Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_01_RESULT));
            PriTripP2002TransducerIsValid = ReadAttribute(ProbTripDataP2002TransducerIsValid = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_02_TRANSDUCER_IS_VALID));
            // The value name says TransducerReads while the constant is P20_03_READS and the
            // handle is ProbTripDataP2003Reads. All three refer to ID 1434.
            PriTripP2003TransducerReads = ReadAttribute(ProbTripDataP2003Reads = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_03_READS));
            PriTripP2011Results = ReadAttribute(ProbTripDataP2011Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_11_RESULT));
            PriTripP2012Current = ReadAttribute(ProbTripDataP2012Current = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_12_CURRENT));
            PriTripP2013SystemPressure = ReadAttribute(ProbTripDataP2013SystemPressure = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_13_SYSTEM_PRESSURE));
            PriTripP2014ContactorCurrent = ReadAttribute(ProbTripDataP2014ContactorCurrent = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_14_CONTACTOR_CURRENT));
            PriTripP2021Results = ReadAttribute(ProbTripDataP2021Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_21_RESULT));
            PriTripP2022EACurrent = ReadAttribute(ProbTripDataP2022EACurrent = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_22_EA_CURRENT));
            // The handle for the P20_23 pressure delta is ProbTripDataP2023SystemPressureData, as
            // declared. The value goes to PriTripP2023SystemPressureDelta.
            PriTripP2023SystemPressureDelta = ReadAttribute(ProbTripDataP2023SystemPressureData = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_23_SYSTEM_PRESSURE_DELTA));
            PriTripP2031Results = ReadAttribute(ProbTripDataP2031Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_31_RESULTS));
            PriTripP2032WDVCurrent = ReadAttribute(ProbTripDataP2032WDVCurrent = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_32_WDV_CURRENT));
            PriTripP2033SystemPressureDelta = ReadAttribute(ProbTripDataP2033SystemPressureDelta = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_33_SYSTEM_PRESSURE_DELTA));
            PriTripP2041Results = ReadAttribute(ProbTripDataP2041Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_41_RESULTS));
            PriTripP2042O2CalibVoltage = ReadAttribute(ProbTripDataP2042O2CalibVoltage = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_42_O2_CALIB_VOLTAGE));
            PriTripP2051N2Results = ReadAttribute(ProbTripDataP2051N2Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_51_N2_RESULT));
            PriTripP2052ENCurrent = ReadAttribute(ProbTripDataP2052ENCurrent = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_52_EN_CURRENT));
            PriTripP2061CSVResults = ReadAttribute(ProbTripDataP2061CSVResult = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_61_CSV_RESULT));
            PriTripP2062CSVCurrent = ReadAttribute(ProbTripDataP2062CSVCurrent = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_62_CSV_CURRENT));
            PriTripP2071IPTResults = ReadAttribute(ProbTripDataP2071IPTResult = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_71_IPT_RESULT));
            PriTripP2072TransducerIsValid = ReadAttribute(ProbTripDataP2072TransducerIsValid = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_72_TRANSDUCER_IS_VALID));
            PriTripP2073TransducerReads = ReadAttribute(ProbTripDataP2073TransducerReads = GetAttribute(ATTR_PROBE_TRIP_DATA_P20_73_TRANSDUCER_READS));
            // The P6 results are read in ID order, 1454 onward. The first four sub-tests, 00 to
            // 03, contribute one result each.
            PriTripP600Results = ReadAttribute(ProbTripDataP600Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_00_RESULT));
            PriTripP601Results = ReadAttribute(ProbTripDataP601Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_01_RESULT));
            PriTripP602Results = ReadAttribute(ProbTripDataP602Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_02_RESULT));
            PriTripP603Results = ReadAttribute(ProbTripDataP603Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_03_RESULT));
            PriTripP604Results = ReadAttribute(ProbTripDataP604Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_04_RESULT));
            // The P6_04 value names spell out the short constant names: COMP0 becomes Compressor0,
            // AMB_TEMP becomes AmbientTemperature, and BOA_TEMP becomes BoardTemperature.
            PriTripP604Compressor0 = ReadAttribute(ProbTripDataP604Comp0 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_04_COMP0));
            PriTripP604Compressor1 = ReadAttribute(ProbTripDataP604Comp1 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_04_COMP1));
            PriTripP604AmbientTemperature = ReadAttribute(ProbTripDataP604AMBTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_04_AMB_TEMP));
            PriTripP604BoardTemperature = ReadAttribute(ProbTripDataP604BOATemp = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_04_BOA_TEMP));
            PriTripP604ReturnTemperature = ReadAttribute(ProbTripDataP604RETTemp = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_04_RET_TEMP));
            PriTripP605Results = ReadAttribute(ProbTripDataP605Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_05_RESULT));
            PriTripP605SuctionPressure0 = ReadAttribute(ProbTripDataP605SucPres0 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_05_SUC_PRES0));
            PriTripP605SuctionPressure1 = ReadAttribute(ProbTripDataP605SucPres1 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_05_SUC_PRES1));
            PriTripP606Results = ReadAttribute(ProbTripDataP606Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_06_RESULT));
            PriTripP606SuctionPressure0 = ReadAttribute(ProbTripDataP606SucPres0 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_06_SUC_PRES0));
            PriTripP606SuctionPressure1 = ReadAttribute(ProbTripDataP606SucPres1 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_06_SUC_PRES1));
            PriTripP607Results = ReadAttribute(ProbTripDataP607Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_07_RESULT));
            PriTripP607SuctionPressure0 = ReadAttribute(ProbTripDataP607SucPres0 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_07_SUC_PRES0));
            PriTripP607SuctionPressure1 = ReadAttribute(ProbTripDataP607SucPres1 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_07_SUC_PRES1));
            PriTripP608Results = ReadAttribute(ProbTripDataP608Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_08_RESULT));
            // The first four P6_08 ratios go to PriTripP608Suction0 to Suction3. The last two,
            // read further down, go to PriTripP608SuctionRatio4 and SuctionRatio5, so the six
            // ratios of one sub-test end up under two naming patterns.
            PriTripP608Suction0 = ReadAttribute(ProbTripDataP608SucRatio0 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_08_SUC_RATIO0));
            PriTripP608Suction1 = ReadAttribute(ProbTripDataP608SucRatio1 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_08_SUC_RATIO1));
            PriTripP608Suction2 = ReadAttribute(ProbTripDataP608SucRatio2 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_08_SUC_RATIO2));
            PriTripP608Suction3 = ReadAttribute(ProbTripDataP608SucRatio3 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_08_SUC_RATIO3));
            PriTripP609Results = ReadAttribute(ProbTripDataP609Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_09_RESULT));
            PriTripP609SuctionPressure0 = ReadAttribute(ProbTripDataP609SucPres0 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_09_SUC_PRES0));
            PriTripP609SuctionPressure1 = ReadAttribute(ProbTripDataP609SucPres1 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_09_SUC_PRES1));
            PriTripP610Results = ReadAttribute(ProbTripDataP610Result = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_10_RESULT));
            PriTripP610SuctionPressure0 = ReadAttribute(ProbTripDataP610SucPres0 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_10_SUC_PRES0));
            PriTripP610SuctionPressure1 = ReadAttribute(ProbTripDataP610SucPres1 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_10_SUC_PRES1));
            // Ratios 4 and 5 are read here, after P6_10, because their IDs (1484 and 1485) come
            // after 1483.
            PriTripP608SuctionRatio4 = ReadAttribute(ProbTripDataP608SucRatio4 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_08_SUC_RATIO4));
            PriTripP608SuctionRatio5 = ReadAttribute(ProbTripDataP608SucRatio5 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_08_SUC_RATIO5));
            // The failure reason named for both P6_05 and P6_07 is read once, into a single
            // property.
            PriTripP605607FailureReason = ReadAttribute(ProbTripDataP605p607Failure = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_05_P6_07_FAILURE));
            // P6_05 pressure 2 and its two deltas are read here, far from P6_05 pressures 0 and 1.
            // Code that shows all P6_05 values needs both groups of properties.
            PriTripP605SuctionPressure2 = ReadAttribute(ProbTripDataP605SucPress2 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_05_SUC_PRES2));
            PriTripP605SuctionPressureDelta0 = ReadAttribute(ProbTripDataP605SucPresDelta0 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_05_SUC_PRES_DELTA0));
            PriTripP605SuctionPressureDelta1 = ReadAttribute(ProbTripDataP605SucPresDelta1 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_05_SUC_PRES_DELTA1));
            PriTripP606SuctionPressureDelta0 = ReadAttribute(ProbTripDataP606SucPresDelta1 = GetAttribute(ATTR_PROBE_TRIP_DATA_P6_06_SUC_PRES_DELTA1));
            // The setpoints use the same lookup-then-read pattern. Their handles are
            // AttributeSetPoint, AttributeCo2SetPoint and AttributeO2SetPoint. These are the last
            // three of Read's lookups.
            Setpoint = ReadAttribute(AttributeSetPoint = GetAttribute(ATTR_SETPOINT));
            CO2Setpoint = ReadAttribute(AttributeCo2SetPoint = GetAttribute(ATTR_CO2_SETPOINT));
            O2Setpoint = ReadAttribute(AttributeO2SetPoint = GetAttribute(ATTR_O2_SETPOINT));
        }

        /// <summary>
        /// GetAttribute is static and keeps no state of its own. The only values outside its
        /// argument that it uses are the two CommonData members passed below. Every handle property
        /// is therefore set only through Read's inner assignments.
        /// </summary>
        private static MLAttribute GetAttribute(int attributeId)
        {
            // It forwards the id together with CommonData.DatacorderSoftwareRev and
            // CommonData.SysType, reading both anew on every call. A Read call therefore uses
            // whatever those two hold while it runs, for each of its 326 to 512 lookups.
            return MLControllerInfo.GetAttribute(attributeId, CommonData.DatacorderSoftwareRev, CommonData.SysType);
        }

        /// <summary>
        /// ReadAttribute gives string.Empty in two cases: the handle is null, or its Read does not
        /// return StatusCodes.Success. Only on success does it return AttributeValue.ToString().
        /// Callers can tell the cases apart through the handle property Read kept: null means the
        /// lookup found nothing, and non-null with an empty value means the read did not succeed.
        /// </summary>
        private static string ReadAttribute(MLAttribute attribute)
        {
            // The && short-circuits, so Read is never called on a null handle. Each call performs
            // a fresh Read on the attribute, so the text reflects the controller at that moment,
            // and two properties read a few lines apart are not guaranteed to come from one
            // snapshot.
            return attribute != null && attribute.Read() == StatusCodes.Success ? attribute.AttributeValue.ToString() : string.Empty;
        }
    }
}
