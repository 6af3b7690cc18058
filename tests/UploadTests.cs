/*
 * Tests the chunked upload worker with the real upload service, pointing the upload root
 * environment variable at a fresh temporary folder for each test. Each test starts an upload,
 * blocks until it completes, and then checks the bytes under the serial number's folder, the
 * progress reports, resuming from a partial copy, the retry limit, or the error for a missing
 * source file.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using IxriBex;
using Xunit;

public class UploadTests : IDisposable
{
    readonly string root = Path.Combine(Path.GetTempPath(), "IxriBexTest" + Guid.NewGuid().ToString("N"));
    readonly string source;
    readonly byte[] data = new byte[50000];

    public UploadTests()
    {
        Environment.SetEnvironmentVariable("IXRIBEX_UPLOAD_ROOT", root);
        Directory.CreateDirectory(root);
        // The fixed seed gives the same 50000 source bytes on every run.
        new Random(7).NextBytes(data);
        source = Path.Combine(root, "source.bin");
        File.WriteAllBytes(source, data);
    }

    public void Dispose()
    {
        // The variable is process-wide, so it is cleared here along with the whole temporary
        // folder.
        Environment.SetEnvironmentVariable("IXRIBEX_UPLOAD_ROOT", null);
        Directory.Delete(root, true);
    }

    string Uploaded { get { return Path.Combine(root, "SN1", "source.bin"); } }

    // Fails the first `failures` appends, then works as the service does.
    class FlakyService : UploadWebService
    {
        public int failures;
        public override void AppendChunk(string fileName, byte[] chunk, long offset, int count, string sn)
        {
            // Post-decrement: with failures = 2, the first two calls throw and every later call
            // passes through, because the counter only goes further negative.
            if (failures-- > 0) throw new IOException("connection lost");
            base.AppendChunk(fileName, chunk, offset, count, sn);
        }
    }

    /// <summary>
    /// Handlers are attached before RunWorkerAsync so no event is missed; it waits up to 30 s and
    /// returns e.Error, which is null on success.
    /// </summary>
    static Exception Run(FileTransferUpload upload, ConcurrentQueue<ProgressChangedEventArgs> progress = null)
    {
        Exception error = null;
        var done = new ManualResetEvent(false);
        if (progress != null) upload.ProgressChanged += (s, e) => progress.Enqueue(e);
        upload.RunWorkerCompleted += (s, e) => { error = e.Error; done.Set(); };
        upload.RunWorkerAsync();
        Assert.True(done.WaitOne(30000));
        return error;
    }

    [Fact]
    public void UploadsAFileInChunksAndReportsProgress()
    {
        var progress = new ConcurrentQueue<ProgressChangedEventArgs>();
        Assert.Null(Run(new FileTransferUpload { LocalFilePath = source, strSN = "SN1" }, progress));
        Assert.Equal(data, File.ReadAllBytes(Uploaded));

        // Gives the 100 percent report up to 5 s to reach the queue before the queue is checked.
        SpinWait.SpinUntil(() => progress.Any(p => p.ProgressPercentage == 100), 5000);
        Assert.True(progress.Count > 1);
        // 50000 bytes / 1024 = 48.828, shown as 48.83 KB.
        Assert.Contains(progress, p => p.ProgressPercentage == 100 && (string)p.UserState == "已经传送 48.83 KB / 48.83 KB");
    }

    [Fact]
    public void ResumesAPartialCopyFromItsEnd()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Uploaded));
        // The part already sent is marked with zeros, so a resend would show.
        File.WriteAllBytes(Uploaded, new byte[20000]);
        Assert.Null(Run(new FileTransferUpload { LocalFilePath = source, strSN = "SN1" }));

        byte[] copy = File.ReadAllBytes(Uploaded);
        // Zeros still in place prove the first 20000 bytes were not sent again.
        Assert.Equal(new byte[20000], copy.Take(20000).ToArray());
        Assert.Equal(data.Skip(20000), copy.Skip(20000));
    }

    [Fact]
    public void RetriesAFailedChunkAndGivesUpPastMaxRetries()
    {
        var upload = new FileTransferUpload { LocalFilePath = source, strSN = "SN1", MaxRetries = 2 };
        upload.WebService = new FlakyService { failures = 2 };
        Assert.Null(Run(upload));
        Assert.Equal(data, File.ReadAllBytes(Uploaded));

        // Three failures is one more than MaxRetries 2, so this run must end in an error; SN2
        // keeps it out of the SN1 folder.
        upload = new FileTransferUpload { LocalFilePath = source, strSN = "SN2", MaxRetries = 2 };
        upload.WebService = new FlakyService { failures = 3 };
        Assert.Contains("上传数据时", Run(upload).Message);
    }

    [Fact]
    public void MissingLocalFileFails()
    {
        var error = Run(new FileTransferUpload { LocalFilePath = Path.Combine(root, "none.bin"), strSN = "SN1" });
        Assert.Contains("文件不存在", error.Message);
    }
}
