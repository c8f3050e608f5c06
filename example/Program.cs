/*
 * Builds three sample blocks whose cells encode block, channel and sample, and adds them to a
 * collection out of order with Add, AddRange and Insert. It then prints each block's timing, shape
 * and last cell, and removes the middle block twice. The optional arguments set the channel and
 * sample counts, which default to 2 and 4.
 */
using System;

namespace Fennevia.DAQ.EaziDAQ.Example
{
    /// <summary>
    /// Makes three sample blocks, lists them and removes one. Arguments: [channels] [samples].
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // int.Parse throws FormatException on a non-numeric argument, and nothing here catches
            // it.
            int channels = args.Length > 0 ? int.Parse(args[0]) : 2;
            int samples = args.Length > 1 ? int.Parse(args[1]) : 4;
            DateTime start = new DateTime(2026, 12, 13, 9, 0, 0);
            TimeSpan interval = TimeSpan.FromMilliseconds(250);

            TimeInfoData[] blocks = new TimeInfoData[3];
            for (int i = 0; i < blocks.Length; i++)
            {
                blocks[i] = new TimeInfoData(start.AddSeconds(i), interval, channels, samples);
                // Each cell gets i*100 + c*10 + s, so with the defaults the last cell of block 1
                // (channel 1, sample 3) is 113.
                for (int c = 0; c < channels; c++)
                    for (int s = 0; s < samples; s++)
                        blocks[i].Data[c, s] = i * 100 + c * 10 + s;
            }

            TimeInfoDataCollection list = new TimeInfoDataCollection();
            list.Add(blocks[1]);
            list.AddRange(new TimeInfoData[] { blocks[2] });
            // Inserting blocks[0] at index 0 after the Add and AddRange puts the list in order 0,
            // 1, 2.
            list.Insert(0, blocks[0]);

            for (int i = 0; i < list.Count; i++)
            {
                double[,] data = list[i].Data;
                Console.WriteLine("{0:HH:mm:ss} every {1} ms: {2} x {3}, last cell {4}",
                    list[i].StartTime, list[i].Interval.TotalMilliseconds, data.GetLength(0),
                    data.GetLength(1), data[channels - 1, samples - 1]);
            }

            list.Remove(blocks[1]);
            Console.WriteLine("Count after removal: {0}", list.Count);
            try
            {
                // The same block is removed a second time, and the catch prints the resulting
                // exception's message.
                list.Remove(blocks[1]);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
    }
}
