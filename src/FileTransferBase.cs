/*
 * Base class for background file transfers. The constructor turns on progress reporting and
 * cancellation, and OnDoWork stamps StartTime just before base.OnDoWork raises DoWork. The class
 * holds the settings a subclass's work handler reads: chunk size and whether to adjust it, timing
 * sample and target duration, retry counters, the local file, the report serial number and the
 * upload service. GetFileSize turns a byte count into a short readable size.
 */
using System;
using System.ComponentModel;

namespace IxriBex
{
    /// <summary>
    /// 文件传送的后台任务基类：分块大小、重试次数、进度和上传服务
    /// </summary>
    public class FileTransferBase : BackgroundWorker
    {
        /// <summary>
        /// 16384 bytes, that is 16 KB, is the starting chunk size; with automatic sizing left on it
        /// may change during the transfer.
        /// </summary>
        private int chunkSize = 16384;
        private bool autoSetChunkSize = true;
        private string localFilePath;
        private string localFileName;
        private string sn;
        private DateTime startTime;
        /// <summary>
        /// Two chunks are averaged, with a target of 1500 milliseconds for each chunk.
        /// </summary>
        private int averageSample = 2;
        private int preferredTransferDuration = 1500;
        /// <summary>
        /// The retry count starts at zero, and the limit is 5.
        /// </summary>
        private int numRetries = 0;
        private int maxRetries = 5;

        /// <summary>
        /// 上传服务，ws 和 WebService 是同一个对象
        /// </summary>
        protected UploadWebService ws = new UploadWebService();

        public FileTransferBase()
        {
            // Without these two settings, BackgroundWorker throws InvalidOperationException from
            // ReportProgress and CancelAsync.
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;
        }

        /// <summary>
        /// 开始传送时记下时间：首块失败时 StartTime 不会在第二块重设，块大小仍按这段时间调整
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Uses local clock time, stamped before any DoWork handler runs, so every run of the
            // worker restarts the timing.
            StartTime = DateTime.Now;
            base.OnDoWork(e);
        }

        /// <summary>
        /// 每块字节数
        /// </summary>
        public int ChunkSize
        {
            set { chunkSize = value; }
            get { return chunkSize; }
        }

        /// <summary>
        /// 按传送时间自动调整块大小
        /// </summary>
        public bool AutoSetChunkSize
        {
            set { autoSetChunkSize = value; }
            get { return autoSetChunkSize; }
        }

        /// <summary>
        /// 本地文件路径
        /// </summary>
        public string LocalFilePath
        {
            set { localFilePath = value; }
            get { return localFilePath; }
        }

        /// <summary>
        /// 本地文件名
        /// </summary>
        public string LocalFileName
        {
            set { localFileName = value; }
            get { return localFileName; }
        }

        /// <summary>
        /// 报告序列号，服务端按它分目录保存
        /// </summary>
        public string strSN
        {
            set { sn = value; }
            get { return sn; }
        }

        /// <summary>
        /// 计时开始时间
        /// </summary>
        public DateTime StartTime
        {
            set { startTime = value; }
            get { return startTime; }
        }

        /// <summary>
        /// 计算平均传送时间所用的块数
        /// </summary>
        public int AverageSample
        {
            set { averageSample = value; }
            get { return averageSample; }
        }

        /// <summary>
        /// 每块期望的传送时间（毫秒）
        /// </summary>
        public int PreferredTransferDuration
        {
            set { preferredTransferDuration = value; }
            get { return preferredTransferDuration; }
        }

        /// <summary>
        /// 已重试次数
        /// </summary>
        public int NumRetries
        {
            set { numRetries = value; }
            get { return numRetries; }
        }

        /// <summary>
        /// 最多重试次数
        /// </summary>
        public int MaxRetries
        {
            set { maxRetries = value; }
            get { return maxRetries; }
        }

        /// <summary>
        /// Exposes the same object as the protected ws field, so assigning here, for example a
        /// service that overrides AppendChunk, changes what subclasses call.
        /// </summary>
        public UploadWebService WebService
        {
            set { ws = value; }
            get { return ws; }
        }

        /// <summary>
        /// 字节数转为易读的大小，如 1.5 MB
        /// </summary>
        public static string GetFileSize(long numBytes)
        {
            // The thresholds are 2^30, 2^20 and 2^10 bytes: 1572864 bytes gives "1.50 MB", 1023
            // gives "1023 B", and negative counts also fall through to the byte form.
            if (numBytes >= 1073741824)
                return string.Format("{0:0.00} GB", numBytes / 1073741824.0);
            if (numBytes >= 1048576)
                return string.Format("{0:0.00} MB", numBytes / 1048576.0);
            if (numBytes >= 1024)
                return string.Format("{0:0.00} KB", numBytes / 1024.0);
            return string.Format("{0} B", numBytes);
        }
    }
}
