/*
 * Takes a partition name and two sizes from the command line, prints two CommonPara settings, then
 * prints the used space and primary flag that HardDiskPartition derives from those values.
 */
using System;

namespace ZenvaRen.Common.Example
{
    /// <summary>
    /// Prints the client's OS version and internal version, then the figures of one partition.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            // With fewer than three arguments it prints usage and exits with code 1. Any extra
            // arguments are ignored.
            if (args.Length < 3)
            {
                Console.WriteLine("usage: ZenvaRen.Common.Example.exe PARTITION TOTAL FREE   (e.g. C: 500 120)");
                return 1;
            }

            Console.WriteLine("OsVersion: " + CommonPara.OsVersion);
            Console.WriteLine("InternalVersion: " + CommonPara.InternalVersion);

            HardDiskPartition partition = new HardDiskPartition();
            partition.PartitionName = args[0];
            // double.Parse follows the current culture and throws on non-numeric text, so bad
            // sizes end in an exception rather than the usage message.
            partition.SumSpace = double.Parse(args[1]);
            partition.FreeSpace = double.Parse(args[2]);
            Console.WriteLine(partition.PartitionName + " UseSpace: " + partition.UseSpace);
            Console.WriteLine(partition.PartitionName + " IsPrimary: " + partition.IsPrimary);
            return 0;
        }
    }
}
