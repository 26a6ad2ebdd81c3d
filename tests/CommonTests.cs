/*
 * xUnit tests for CommonPara's settings, HardDiskPartition's arithmetic and drive matching, and
 * the five singleton holders. Two tests depend on the host: the registry product name and the
 * windir environment variable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace ZenvaRen.Common.Tests
{
    public class CommonTests
    {
        [Fact]
        public void OsVersionStartsWithRegistryProductName()
        {
            // Reading any setting runs CommonPara's type initializer, which throws if the
            // registry key or its ProductName value is missing.
            Assert.StartsWith("Windows 10 Pro", CommonPara.OsVersion);
        }

        [Fact]
        public void UrlsThatCarryPasswordsUseHttps()
        {
            // Each string goes through the Uri constructor, so a malformed URL fails the test by
            // throwing rather than at the scheme check.
            Assert.All(new[] { CommonPara.EmailLoginUrl, CommonPara.RegistUrl, CommonPara.ChangePwdUrl },
                url => Assert.Equal(Uri.UriSchemeHttps, new Uri(url).Scheme));
        }

        [Fact]
        public void UseSpaceIsTotalLessFreeAndNotClamped()
        {
            HardDiskPartition partition = new HardDiskPartition { SumSpace = 500, FreeSpace = 120 };
            Assert.Equal(380, partition.UseSpace);

            partition.FreeSpace = 600;
            // Free space larger than the total gives a negative result: 500 − 600 = −100.
            Assert.Equal(-100, partition.UseSpace);
        }

        [Fact]
        public void IsPrimaryMatchesWindirDriveExactly()
        {
            // The README's commands set windir to C:\Windows, the Windows host's stand-in.
            Assert.True(new HardDiskPartition { PartitionName = "C:" }.IsPrimary);
            Assert.False(new HardDiskPartition { PartitionName = "D:" }.IsPrimary);
            // The lowercase drive letter does not match, so the comparison is case-sensitive.
            Assert.False(new HardDiskPartition { PartitionName = "c:" }.IsPrimary);
        }

        [Fact]
        public async Task EachHolderIsOneObjectAcrossThreads()
        {
            Func<object>[] holders =
            {
                () => UserLoginPara.Instance,
                () => FtpConnectPara.Instance,
                () => MovieLinkPara.Instance,
                () => MovieShowPara.Instance,
                () => UploadMoviePara.Instance
            };
            foreach (Func<object> holder in holders)
            {
                // Eight tasks read the holder at once, and each result must be the same reference
                // as a later read. A race that built two instances would fail here.
                object[] seen = await Task.WhenAll(Enumerable.Range(0, 8).Select(i => Task.Run(holder)));
                Assert.All(seen, o => Assert.Same(holder(), o));
            }

            // Writes on the test thread and reads from a pool thread, checking that one dictionary
            // is shared rather than one per thread.
            MovieLinkPara.Instance.DoingMovieDic["ing-1"] = new MovieDoingInfor { NickName = "maker" };
            Dictionary<string, MovieDoingInfor> read = await Task.Run(() => MovieLinkPara.Instance.DoingMovieDic);
            Assert.Equal("maker", read["ing-1"].NickName);
        }
    }
}
