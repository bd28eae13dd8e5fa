using SelsaRa.Views;
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using NAudio.Wave;

namespace SelsaRa.Services
{
	/// <summary>
	/// Plays one WAV stream at a time on a BackgroundWorker, with optional looping. Play, Pause,
	/// Resume and Stop are called from the owner's thread, while _playbackState is shared with the
	/// worker thread.
	/// </summary>
	public class FoxPilotAudioPlayer : IDisposable
	{
        private ProHunts _ph;
        private BackgroundWorker _backgroundWorker;
        private WaveOutEvent _waveOut;
        private WaveStream _waveStream;
        private MemoryStream _memoryStream;
        private long _pausedPosition;
        private volatile PlaybackState _playbackState;
        private bool _loop;
        // Set while no PlayLoop_DoWork run is going on.
        private readonly ManualResetEvent _workerDone = new ManualResetEvent(true);

        public FoxPilotAudioPlayer(ProHunts ph)
        {
            _ph = ph;

            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.WorkerSupportsCancellation = true;
            _backgroundWorker.DoWork += PlayLoop_DoWork;

            _playbackState = PlaybackState.Stopped;
        }
        /// <summary>
        /// Any current playback is stopped first. The caller keeps ownership of audioStream, and
        /// the stream must contain WAV data because WaveFileReader parses its header.
        /// </summary>
        public void Play(MemoryStream audioStream, bool loop = false)
        {
            if (_playbackState != PlaybackState.Stopped)
            {
                _playbackState = PlaybackState.Stopped;
                Stop();
            }
            // Stop only asks the previous run to end: wait until its loop has left, and take a new
            // worker while the old one still reports busy, as RunWorkerAsync would throw.
            _workerDone.WaitOne();
            if (_backgroundWorker.IsBusy)
            {
                _backgroundWorker = new BackgroundWorker();
                _backgroundWorker.WorkerSupportsCancellation = true;
                _backgroundWorker.DoWork += PlayLoop_DoWork;
            }

            _memoryStream = audioStream;
            // Rewinds the stream so that a stream used before is read again from the start.
            _memoryStream.Position = 0;

            _waveStream = new WaveFileReader(_memoryStream);
            _waveOut = new WaveOutEvent();
            _loop = loop;

            _playbackState = PlaybackState.Playing;
            _workerDone.Reset();
            _backgroundWorker.RunWorkerAsync();
        }
        public void Pause()
        {
            if (_playbackState == PlaybackState.Playing)
            {
                // The position is saved so that Resume can restore it exactly.
                _pausedPosition = _waveStream.Position;
                _waveOut.Pause();
                _playbackState = PlaybackState.Paused;
            }
        }

        public void Resume()
        {
            if (_playbackState == PlaybackState.Paused)
            {
                _waveStream.Position = _pausedPosition;
                _waveOut.Play();
                _playbackState = PlaybackState.Playing;
            }
        }
        /// <summary>
        /// The device and stream are disposed here while the worker may still be disposing them
        /// through its using blocks.
        /// </summary>
        public void Stop()
        {
            _playbackState = PlaybackState.Stopped;
            _backgroundWorker.CancelAsync();

            _waveOut?.Stop();
            _waveOut?.Dispose();
            _waveOut = null;

            _waveStream?.Dispose();
            _waveStream = null;

            _loop = false;
        }
        /// <summary>
        /// The loop polls every 100 ms, so end-of-stream and cancellation are noticed up to 100 ms
        /// late.
        /// </summary>
        private void PlayLoop_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                using (_waveOut)
                using (_waveStream)
                {
                    // Initialize the playback with the waveStream; a looping one starts over at its
                    // end as it is read, so the output never runs dry.
                    _waveOut.Init(_loop ? new LoopStream(_waveStream) : _waveStream);
                    _waveOut.Play();

                    // Leaving this loop disposes _waveOut and _waveStream through the using
                    // blocks.
                    while (_playbackState != PlaybackState.Stopped)
                    {
                        if (_backgroundWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }

                        // When the playback reaches the end of the audio stream
                        if (_playbackState == PlaybackState.Playing && _waveStream.Position >= _waveStream.Length)
                        {
                            if (_loop)
                            {
                                // Reset the position to start the audio from the beginning
                                _waveStream.Position = 0;
                            }
                            else
                            {
                                _playbackState = PlaybackState.Stopped;
                                break;
                            }
                        }

                        // Wait for a short period to prevent busy waiting
                        Thread.Sleep(100);
                    }
                }
            }
            catch (Exception ex)
            {
                Globals.FPLOG.Error("Error during playback: " + ex.Message);
            }
            finally
            {
                // Always ends in Stopped, even after an exception, so a later Play starts clean.
                _playbackState = PlaybackState.Stopped;
                _workerDone.Set();
            }
        }
        public void Dispose()
        {
            Stop();
            _backgroundWorker.Dispose();
        }
    }
}
