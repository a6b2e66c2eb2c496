/*
 * Checks the states DiskHelper derives from the stub drive library's replies. The test opens a Ui
 * only for its private copy of the sample table, so each DiskHelper made here reads that copy, and
 * the codes it sets stay in that copy.
 */
using Xunit;

namespace SQFUtility.Tests
{
    public class DiskHelperTests
    {
        [Fact]
        public void Status_follows_what_the_drive_replies()
        {
            using (new Ui())
            {
                var disk = new DiskHelper(1);
                Assert.True(disk.isSQFlash);
                Assert.Equal(DiskHelper.SNStatus.Empty, disk.Status);
                // The drive has no code yet, so the well-formed code reaches the stub's
                // AccessCodeNotExist. A second SetAccessCode then meets AccessCodeExist. The test
                // expects both replies to map to WaitActive, while the first SetAccessCode maps to
                // OK.
                Assert.Equal(DiskHelper.SNStatus.WaitActive, disk.SendAccessCode("Secret1234"));
                Assert.Equal(DiskHelper.SNStatus.OK, disk.SetAccessCode("Secret1234"));
                Assert.Equal(DiskHelper.SNStatus.WaitActive, disk.SetAccessCode("Other1234"));

                // A code that is set but not sent yet, as after a restart, reads Invalid.
                Assert.Equal(DiskHelper.SNStatus.Invalid, new DiskHelper(1).Status);

                // The model of drive 2 does not start with "SQF-", so every call that the stub
                // limits to SQFlash drives gives InvalidSQFlash for it.
                var micron = new DiskHelper(2);
                Assert.True(micron.isMicron);
                Assert.False(micron.isSQFlash);
                // Drive 9 is expected to lie beyond the sample table, where the stub answers
                // NotFoundDisk.
                Assert.Equal(-1, new DiskHelper(9).index);
            }
        }
    }
}
