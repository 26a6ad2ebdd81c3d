/*
 * Describes one disk partition by its name, free space and total space. From these it derives the
 * used space and whether the partition holds the Windows directory.
 */
using System;
using System.Collections.Generic;


namespace ZenvaRen.Common
{
    public class HardDiskPartition
    {
        private string partitionName;
        private double freeSpace;
        private double sumSpace;

        public double FreeSpace
        {
            get { return freeSpace; }
            set { freeSpace = value; }
        }
        /// <summary>
        /// Computed on each read as total minus free, with no clamping: SumSpace 100 and FreeSpace
        /// 30 give 70. The unit is whatever the caller stored.
        /// </summary>
        public double UseSpace
        {
            get { return sumSpace - freeSpace; }
        }

        public double SumSpace
        {
            get { return sumSpace; }
            set { sumSpace = value; }
        }

        public string PartitionName
        {
            get { return partitionName; }
            set { partitionName = value; }
        }

        /// <summary>
        /// The windir value is cut to its first two characters, so "C:\Windows" becomes "C:". It
        /// matches only a PartitionName written exactly that way, case included.
        /// </summary>
        public bool IsPrimary
        {
            get
            {
                if ((Environment.GetEnvironmentVariable("windir").Remove(2)) == partitionName)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
