using System;
using System.Diagnostics;
using System.Threading;

namespace NAudio.Wave
{
	/// <summary>
	/// Stand-in for NAudio's WaveOutEvent (in the full NAudio package, which plays through the
	/// Windows winmm.dll and does not exist under Mono): a silent output. A background thread
	/// pulls the provider's bytes in blocks of about 100 ms at the real rate of its WaveFormat, so
	/// positions advance as in playback but nothing is heard. Pause holds the thread, Play resumes
	/// it, and PlaybackStopped is raised when the provider returns no more bytes, when Stop is
	/// called, or when reading fails (with the exception). Like a real output, the event is posted
	/// to the SynchronizationContext current at construction when there is one (the UI thread of a
	/// form), otherwise raised on the playback thread.
	/// </summary>
	public class WaveOutEvent : IWavePlayer
	{
		private readonly object _lock = new object();
		private readonly SynchronizationContext _syncContext;
		private IWaveProvider _provider;
		private PlaybackState _state = PlaybackState.Stopped;
		// Each Play from Stopped starts a new thread; an older thread sees a newer generation and ends.
		private int _generation;

		public WaveOutEvent()
		{
			_syncContext = SynchronizationContext.Current;
		}

		public event EventHandler<StoppedEventArgs> PlaybackStopped;

		public float Volume { get; set; } = 1f;

		public WaveFormat OutputWaveFormat => _provider?.WaveFormat;

		public PlaybackState PlaybackState
		{
			get { lock (_lock) { return _state; } }
		}

		public void Init(IWaveProvider waveProvider)
		{
			lock (_lock)
			{
				if (_state != PlaybackState.Stopped)
				{
					throw new InvalidOperationException("Can't re-initialize during playback");
				}
				_provider = waveProvider ?? throw new ArgumentNullException(nameof(waveProvider));
			}
		}

		public void Play()
		{
			lock (_lock)
			{
				if (_provider == null)
				{
					throw new InvalidOperationException("Must call Init first");
				}
				if (_state == PlaybackState.Paused)
				{
					_state = PlaybackState.Playing;
					Monitor.PulseAll(_lock);
				}
				else if (_state == PlaybackState.Stopped)
				{
					_state = PlaybackState.Playing;
					int generation = ++_generation;
					IWaveProvider provider = _provider;
					var thread = new Thread(() => PlaybackThread(provider, generation));
					thread.IsBackground = true;
					thread.Name = "WaveOutEvent stand-in";
					thread.Start();
				}
			}
		}

		public void Pause()
		{
			lock (_lock)
			{
				if (_state == PlaybackState.Playing)
				{
					_state = PlaybackState.Paused;
					Monitor.PulseAll(_lock);
				}
			}
		}

		public void Stop()
		{
			lock (_lock)
			{
				if (_state != PlaybackState.Stopped)
				{
					_state = PlaybackState.Stopped;
					Monitor.PulseAll(_lock);
				}
			}
		}

		public void Dispose()
		{
			Stop();
		}

		private void PlaybackThread(IWaveProvider provider, int generation)
		{
			Exception error = null;
			try
			{
				WaveFormat format = provider.WaveFormat;
				int blockAlign = Math.Max(1, format.BlockAlign);
				int bytesPerSecond = Math.Max(blockAlign, format.AverageBytesPerSecond);
				byte[] buffer = new byte[Math.Max(blockAlign, bytesPerSecond / 10 / blockAlign * blockAlign)];
				// Audio time handed out since the clock was (re)started; the next block is read
				// when the clock has caught up with it.
				var clock = Stopwatch.StartNew();
				double queuedMs = 0;
				while (true)
				{
					lock (_lock)
					{
						while (generation == _generation && _state == PlaybackState.Playing && clock.Elapsed.TotalMilliseconds < queuedMs)
						{
							Monitor.Wait(_lock, Math.Max(1, (int)Math.Ceiling(queuedMs - clock.Elapsed.TotalMilliseconds)));
						}
						if (generation == _generation && _state == PlaybackState.Paused)
						{
							double left = Math.Max(0, queuedMs - clock.Elapsed.TotalMilliseconds);
							while (generation == _generation && _state == PlaybackState.Paused)
							{
								Monitor.Wait(_lock);
							}
							clock.Restart();
							queuedMs = left;
							continue;
						}
						if (generation != _generation || _state == PlaybackState.Stopped)
						{
							break;
						}
					}
					int read = provider.Read(buffer, 0, buffer.Length);
					if (read <= 0)
					{
						break;
					}
					queuedMs += read * 1000.0 / bytesPerSecond;
				}
			}
			catch (Exception ex)
			{
				error = ex;
			}
			lock (_lock)
			{
				if (generation == _generation)
				{
					_state = PlaybackState.Stopped;
				}
			}
			RaisePlaybackStopped(new StoppedEventArgs(error));
		}

		private void RaisePlaybackStopped(StoppedEventArgs args)
		{
			EventHandler<StoppedEventArgs> handler = PlaybackStopped;
			if (handler == null)
			{
				return;
			}
			if (_syncContext == null)
			{
				handler(this, args);
			}
			else
			{
				_syncContext.Post(_ => handler(this, args), null);
			}
		}
	}
}
