using System;
using System.IO;
using NLayer;

namespace NAudio.Wave
{
	/// <summary>
	/// Stand-in for NAudio's Mp3FileReader (in the full NAudio package, which decodes through the
	/// Windows ACM and does not exist under Mono): a WaveStream of 16-bit PCM decoded by the NLayer
	/// package. A file that does not begin with an MP3 frame (after an optional ID3v2 tag) is
	/// refused in the constructor with an InvalidDataException.
	/// </summary>
	public class Mp3FileReader : WaveStream
	{
		private readonly Stream _ownedStream;
		private readonly MpegFile _mpeg;
		private readonly WaveFormat _waveFormat;
		private readonly long _length;
		private float[] _samples = new float[0];
		private bool _disposed;

		public Mp3FileReader(string mp3FileName)
			: this(File.OpenRead(mp3FileName), true)
		{
		}

		public Mp3FileReader(Stream inputStream)
			: this(inputStream, false)
		{
		}

		private Mp3FileReader(Stream inputStream, bool ownStream)
		{
			if (ownStream)
			{
				_ownedStream = inputStream;
			}
			try
			{
				long start = inputStream.Position;
				if (!StartsWithMp3Frame(inputStream))
				{
					throw new InvalidDataException("Not an MP3 file");
				}
				inputStream.Position = start;
				_mpeg = new MpegFile(inputStream);
				if (_mpeg.SampleRate <= 0 || _mpeg.Channels <= 0 || _mpeg.Length <= 0)
				{
					throw new InvalidDataException("Not an MP3 file");
				}
				_waveFormat = new WaveFormat(_mpeg.SampleRate, 16, _mpeg.Channels);
				// NLayer counts bytes of float samples (4 per sample); 16-bit PCM has 2.
				_length = _mpeg.Length / 2;
			}
			catch
			{
				_mpeg?.Dispose();
				_ownedStream?.Dispose();
				throw;
			}
		}

		public override WaveFormat WaveFormat => _waveFormat;

		public override long Length => _length;

		public override long Position
		{
			get { return _mpeg.Position / 2; }
			set
			{
				long aligned = Math.Max(0, Math.Min(value, _length));
				aligned -= aligned % _waveFormat.BlockAlign;
				_mpeg.Position = aligned * 2;
			}
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			int sampleCount = (count / _waveFormat.BlockAlign) * _waveFormat.Channels;
			if (_samples.Length < sampleCount)
			{
				_samples = new float[sampleCount];
			}
			int read = _mpeg.ReadSamples(_samples, 0, sampleCount);
			for (int i = 0; i < read; i++)
			{
				float f = _samples[i] * 32767f;
				short s = f >= 32767f ? short.MaxValue : f <= -32768f ? short.MinValue : (short)f;
				buffer[offset + 2 * i] = (byte)s;
				buffer[offset + 2 * i + 1] = (byte)(s >> 8);
			}
			return read * 2;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && !_disposed)
			{
				_disposed = true;
				_mpeg?.Dispose();
				_ownedStream?.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// True when the stream, after an optional ID3v2 tag and zero padding, begins with a valid
		/// MPEG audio frame header.
		/// </summary>
		private static bool StartsWithMp3Frame(Stream stream)
		{
			long pos = stream.Position;
			byte[] head = new byte[10];
			if (stream.Read(head, 0, 10) < 4)
			{
				return false;
			}
			if (head[0] == 'I' && head[1] == 'D' && head[2] == '3')
			{
				int tagSize = (head[6] & 0x7F) << 21 | (head[7] & 0x7F) << 14 | (head[8] & 0x7F) << 7 | (head[9] & 0x7F);
				stream.Position = pos + 10 + tagSize + ((head[5] & 0x10) != 0 ? 10 : 0);
				int b;
				while ((b = stream.ReadByte()) == 0)
				{
				}
				if (b < 0)
				{
					return false;
				}
				head[0] = (byte)b;
				if (stream.Read(head, 1, 3) < 3)
				{
					return false;
				}
			}
			return head[0] == 0xFF && (head[1] & 0xE0) == 0xE0
				&& (head[1] & 0x18) != 0x08      // MPEG version not reserved
				&& (head[1] & 0x06) != 0         // layer not reserved
				&& (head[2] & 0xF0) != 0xF0      // bitrate index valid
				&& (head[2] & 0x0C) != 0x0C;     // sample rate index valid
		}
	}
}
