/*
 * Wraps a WaveStream so that reads never run out: when the source is used up it is rewound to zero
 * and reading goes on. Format, length and position pass straight through to the source.
 */
using NAudio.Wave;

namespace SelsaRa.Services
{
    public class LoopStream : WaveStream
    {
        WaveStream sourceStream;

        public LoopStream(WaveStream sourceStream)
        {
            this.sourceStream = sourceStream;
        }

        public override WaveFormat WaveFormat
        {
            get { return sourceStream.WaveFormat; }
        }

        public override long Length
        {
            get { return sourceStream.Length; }
        }

        public override long Position
        {
            get { return sourceStream.Position; }
            set { sourceStream.Position = value; }
        }

        /// <summary>
        /// Returns count bytes every time it returns, filling across the wrap point. For example,
        /// with 100 bytes left and count 400, it copies 100, rewinds, then copies 300 from the
        /// start.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            int totalBytesRead = 0;
            while (totalBytesRead < count)
            {
                int bytesRead = sourceStream.Read(buffer, offset + totalBytesRead, count - totalBytesRead);
                if (bytesRead == 0)
                {
                    // End of the source stream; reset to beginning for looping
                    sourceStream.Position = 0;
                }
                else
                {
                    totalBytesRead += bytesRead;
                }
            }
            return totalBytesRead;
        }

        /// <summary>
        /// The loop owns its source and disposes it along with itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                sourceStream?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
