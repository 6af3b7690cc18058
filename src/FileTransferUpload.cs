/*
 * Uploads a local file to a web service in chunks, resuming from the size of any copy the service
 * already holds under the serial-number folder. OnDoWork runs on the background worker. It sizes
 * the buffer, seeks the file stream to the resume offset, then loops reading, appending and
 * reporting progress until the file ends or cancellation is requested. With AutoSetChunkSize on,
 * the chunk size is retuned once from measured timings, and a failed append is retried by
 * rewinding the stream.
 */
using System;
using System.IO;

using System.ComponentModel;

namespace IxriBex 
{
    public class FileTransferUpload : FileTransferBase
    {
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            base.OnDoWork(e); 

            #region Setup

            int chunkNum = 0;

            if (AutoSetChunkSize)
                ChunkSize = 16384;

            LocalFileName = Path.GetFileName(LocalFilePath);

            if (!File.Exists(LocalFilePath))
                throw new Exception(string.Format("文件不存在： {0}", LocalFilePath));

            long totalSize = new FileInfo(LocalFilePath).Length;

            string strTotalSize = FileTransferBase.GetFileSize(totalSize);

            long uploadedSize = 0;

            // A partial server copy sets the resume offset. The stream is positioned there and
            // AppendChunk receives the same value as its write offset.
            if (ws.GetFileExists(this.strSN + @"\" + LocalFileName))
            {
                uploadedSize = ws.GetFileSize(this.strSN + @"\" + LocalFileName);
            }

            byte[] chunk = new byte[ChunkSize];

            FileStream fs= new FileStream(LocalFilePath, FileMode.Open, FileAccess.Read);
            
           try
            {
                fs.Position = uploadedSize;

                int bytesRead = fs.Read(chunk, 0, ChunkSize);

            #endregion

                // An empty file reads 0 bytes, so the loop never runs and the progress division by
                // totalSize is never reached.
                while (bytesRead > 0 && !CancellationPending)
                {
                    try
                    {
                        WebService.AppendChunk(LocalFileName, chunk, uploadedSize, bytesRead,this.strSN);

                        if (chunkNum == 1)
                            StartTime = DateTime.Now;

                        // StartTime is set after chunk 1, so at chunk AverageSample+1 the elapsed
                        // time covers AverageSample appends. For example, 16384 bytes averaging
                        // 250 ms with a PreferredTransferDuration of 1000 gives 16384 * 1000 / 250
                        // = 65536, capped at 4000000.
                        if (AutoSetChunkSize && chunkNum == AverageSample + 1)
                        {
                            long duration = (long)DateTime.Now.Subtract(StartTime).TotalMilliseconds;

                            long averageTime = Math.Max(1, duration / AverageSample);

                            long totalTime = averageTime;

                            ChunkSize = (int)Math.Min(4000000, ChunkSize * PreferredTransferDuration / totalTime);

                            chunk = new byte[ChunkSize];
                        }

                        // Advanced only after AppendChunk returns, so a failed chunk is resent at
                        // the same offset.
                        uploadedSize += bytesRead;

                        string strUploadedSize = string.Format("已经传送 {0} / {1}", FileTransferBase.GetFileSize(uploadedSize), strTotalSize);

                        ReportProgress((int)(((decimal)uploadedSize / totalSize) * 100), strUploadedSize);
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine("Exception: " + ex.ToString());

                        if (NumRetries++ < MaxRetries)
                        {
                            // Rewinding by bytesRead makes the read below return the same bytes
                            // for another attempt.
                            fs.Position -= bytesRead;
                        }
                        else                        // exceeded retries, throw
                        {
                            fs.Close();
                            throw new Exception(string.Format("上传数据时，异常发生 \n{0}", ex.ToString()));
                        }
                    }

                    bytesRead = fs.Read(chunk, 0, ChunkSize);

                    chunkNum++;
                }
            }
           finally
           {
               if (fs != null)
                   fs.Dispose();
           }

        }
   }
}
