/*
 * Holds two lookup tables between the 6325 and 6326 sensor ID numberings. They are built once in
 * the static constructor before first use. Each table has 31 entries, and every entry in one is
 * the reverse of an entry in the other. For example, 6325 ID 201 maps to 6326 ID 200, and 200 maps
 * back to 201. An ID that is in neither table has no mapping, and InitFromDCXBytes keeps it as
 * read.
 */
using System.Collections.Generic;

namespace OfflineServices
{
    public class SensorMapping
    {
        static SensorMapping()
        {
            // Several IDs show up both as keys and as values with different meanings, for example
            // 200 maps to 21 while 201 maps to 200, so each table must be used in only one
            // direction.
            MappedIds6325To6326 = new Dictionary<byte, byte>
            {
                { 200,  21},
                { 201,  200},
                { 202,  20},
                { 203,  201},
                { 204,  202},
                { 209,  203},
                { 20,  204},
                { 21,  209},
                { 27,  17},
                { 17,  16},
                { 16,  32},
                { 15,  33},
                { 26,  19},
                { 41,  18},
                { 31,  27},
                { 46,  23},
                { 47,  24},
                { 13,  25},
                { 19,  26},
                { 18,  15},
                { 32,  2},
                { 23,  6},
                { 24,  49},
                { 33,  46},
                { 34,  47},
                { 45,  34},
                { 50,  54},
                { 54,  40},
                {6, 37},
                { 44 , 45},
                { 56 , 48}
            };

            // Must stay the exact reverse of the table above; changing one entry without the other
            // breaks the round trip.
            MappedIds6326To6325 = new Dictionary<byte, byte>()
            {
                { 21, 200},
                {200, 201},
                {20, 202 },
                {201 , 203 },
                {202 ,204 },
                {203,209 },
                {204, 20 },
                {209, 21 },
                {17, 27},
                { 16 , 17 },
                { 32  , 16},
                { 33 , 15},
                { 19 , 26 },
                { 18 , 41 },
                { 27, 31 },
                { 23 , 46 },
                { 24 , 47 },
                { 25 , 13 },
                { 26, 19 },
                { 15 , 18 },
                { 2, 32},
                {6 , 23 },
                {49 , 24},
                {46 , 33 },
                {47 , 34},
                { 34, 45},
                {54 , 50 },
                {40 ,54 },
                {37 ,6},
                { 45 , 44},
                {48 , 56}
            };
        }

        /// <summary>
        /// This dictionary has the mapping of 6325 -> 6326 sensor Type 
        /// Key is 6325 sensor type and Value is 6326 sensor type.
        /// </summary>
        public static Dictionary<byte, byte> MappedIds6325To6326 { get; set; }

        /// <summary>
        /// This dictionary has the mapping of 6326 -> 6325 sensor Type 
        /// Key is 6326 sensor type and Value is 6325 sensor type.
        /// </summary>
        public static Dictionary<byte, byte> MappedIds6326To6325 { get; set; }

        
    } 
}
