using System;

namespace NAudio.Wave
{
	/// <summary>
	/// Stand-in for NAudio's WaveFormatConversionStream (in the full NAudio package, which converts
	/// through the Windows ACM): only CreatePcmStream, which hands back a stream that is already
	/// PCM (what the Mp3FileReader stand-in gives) as it is.
	/// </summary>
	public static class WaveFormatConversionStream
	{
		public static WaveStream CreatePcmStream(WaveStream sourceStream)
		{
			if (sourceStream.WaveFormat.Encoding != WaveFormatEncoding.Pcm)
			{
				throw new ArgumentException("Only PCM streams are supported", nameof(sourceStream));
			}
			return sourceStream;
		}
	}
}
