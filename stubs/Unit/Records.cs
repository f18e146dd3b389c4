/*
 * Part of the stand-in for the refrigeration unit: the daily records its DataCorder holds, generated from the
 * "records" of unit.json. Record n is the day first + n - 1, with the serials and container ID of block 48/5/1, the
 * configuration in force from its record number on (option, logging interval, local and network sensor indices),
 * one sensor row every logging interval, stamped at its end (the last at 24:00), and the events given. A record is
 * the list of blocks of the interrogation table (13) as the unit sends them:
 * block 1 = [0, model, block count, size of block 1, 0, size of block 2, 0, ...],
 * 2 = record number at 2, 3 = configuration index, MMDDYY date, setpoint, O2, CO2, sensor and event data lengths,
 * 4 = configuration index and configuration, 5 = one format byte per sensor slot, 6-18 = sensor rows [quarter hour, values]
 * (up to 252 bytes a block, the rest empty), 19 = events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Unit
{
    public class Records
    {
        private const int BLOCK_COUNT = 19;
        /// <summary>The most data bytes a CCN frame carries (its length byte counts 3 more)</summary>
        private const int BLOCK_DATA_SIZE = 252;
        private const byte TEMP_HUNDREDTHS = 0x82;

        private readonly JObject records;
        private readonly byte[] identity;

        public Records(JObject unitData)
        {
            records = (JObject)unitData["records"];
            identity = Hex((string)unitData["blocks"]["48/5/1"]);
        }

        /// <summary>Number of daily records held, numbered from 1</summary>
        public int Count => (int)records["count"];

        public DateTime Date(int number) => DateTime.Parse((string)records["first"]).AddDays(number - 1);

        /// <summary>
        /// The blocks of record number; the sensor slots are 1-2 (local indices 0-1), 3-8 (network indices 2-7)
        /// and 9-16 (local indices 0-7), each sensor value 2 bytes: a sensor at local index 0 or 1 is in two slots
        /// </summary>
        public List<byte[]> Blocks(int number)
        {
            JToken config = records["configs"].Last(item => (int)item["from"] <= number);
            byte index = (byte)records["configs"].ToList().IndexOf(config);
            byte[] local = Hex((string)config["local"]), network = Hex((string)config["network"]);
            byte[] slots = local.Take(2).Concat(network.Skip(2)).Concat(local).ToArray();
            int sensors = slots.Count(id => id != 0), interval = (int)config["interval"];
            DateTime date = Date(number);

            List<byte> rows = new List<byte>();
            for (int row = 0; row * interval < 24 * 60; row++)
            {
                rows.Add((byte)((row + 1) * interval / 15));
                for (int sensor = 0; sensor < sensors; sensor++)
                    rows.AddRange(BitConverter.GetBytes((short)((int)records["setpoint"] + 25 * sensor + 5 * row)));
            }
            byte[] events = Hex((string)records["events"]);

            List<byte[]> blocks = new List<byte[]> { new byte[53], new byte[] { 0, 0, (byte)number, (byte)(number >> 8) } };
            blocks.Add(new byte[] { index, 0, (byte)date.Month, (byte)date.Day, (byte)(date.Year % 100) }
                .Concat(new[] { "setpoint", "o2", "co2" }.SelectMany(key => BitConverter.GetBytes((short)records[key])))
                .Concat(BitConverter.GetBytes((short)rows.Count)).Concat(BitConverter.GetBytes((short)events.Length)).ToArray());
            blocks.Add(new byte[] { index, 0 }.Concat(identity.Take(8)).Concat(identity.Skip(22).Take(8)).Concat(identity.Skip(10).Take(11))
                .Concat(new byte[] { 48, 40, (byte)config["option"], (byte)interval }).Concat(local).Concat(new byte[1])
                .Concat(network).Concat(new byte[3]).ToArray());
            blocks.Add(slots.Select(id => id == 0 ? (byte)0 : TEMP_HUNDREDTHS).ToArray());
            while (blocks.Count < BLOCK_COUNT - 1)
                blocks.Add(rows.Skip((blocks.Count - 5) * BLOCK_DATA_SIZE).Take(BLOCK_DATA_SIZE).ToArray());
            blocks.Add(events);

            blocks[0][2] = BLOCK_COUNT;
            for (int block = 0; block < BLOCK_COUNT; block++)
                blocks[0][3 + 2 * block] = (byte)blocks[block].Length;
            return blocks;
        }

        /// <summary>The record as the interrogation keeps it: its blocks one after the other and one byte more</summary>
        public byte[] Raw(int number) => Blocks(number).SelectMany(block => block).Concat(new byte[1]).ToArray();

        internal static byte[] Hex(string hex)
        {
            hex = hex.Replace(" ", "");
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
        }
    }
}
