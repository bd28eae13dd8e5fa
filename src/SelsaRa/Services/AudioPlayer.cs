using NAudio.Wave;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace SelsaRa.Services
{
    /// <summary>
    /// Plays in-memory WAV data through NAudio, either once with completion tracking or looping
    /// until stopped.
    /// </summary>
    public class AudioPlayer
    {
            private Views.ProHunts ProHuntsInstance;
            private IWavePlayer wavePlayer;
            private WaveStream audioFileReader;


            public AudioPlayer(Views.ProHunts ph)
            {
                ProHuntsInstance = ph;
            }
            #region Sound Pack Audio Player Functions

            /// <summary>
            /// Looping playback has no PlaybackStopped handler or progress monitor, so it runs
            /// until StopAudio is called.
            /// </summary>
            public void PlayAudioFromMemoryStreamWithLooping(MemoryStream audioStream)
            {
                // Reset the MemoryStream position to the beginning
                audioStream.Position = 0;

                // Create a NAudio.Wave.WaveFileReader from the MemoryStream
                audioFileReader = new WaveFileReader(audioStream);

                // Create a NAudio.Wave.WaveChannel32 and initialize it
                var waveChannel = new WaveChannel32(new LoopStream(audioFileReader));
                // Replaces the fields without stopping earlier playback; call StopAudio first or
                // the previous player keeps running unreferenced.
                wavePlayer = new WaveOutEvent();
                wavePlayer.Init(waveChannel);

                // Start playback
                wavePlayer.Play();
            }


            public void PlayAudioFromMemoryStream(MemoryStream audioStream)
            {
                // Reset the MemoryStream position to the beginning
                audioStream.Position = 0;

                // Create a NAudio.Wave.WaveFileReader from the MemoryStream
                audioFileReader = new WaveFileReader(audioStream);

                // Create a NAudio.Wave.WaveChannel32 and initialize it
                var waveChannel = new WaveChannel32(audioFileReader);

                wavePlayer = new WaveOutEvent();
                // Subscribed before Init and Play so a stop raised during start-up is not missed.
                wavePlayer.PlaybackStopped += WavePlayer_PlaybackStopped;
                wavePlayer.Init(waveChannel);

                // Start playback
                wavePlayer.Play();

                // Polls on a worker thread because the handler below can also be reached from
                // position reaching the end.
                MonitorWaveStreamProgress();
            }

            private void MonitorWaveStreamProgress()
            {
                Task.Run(() => CheckForPlaybackCompletion());
            }


            public void StopAudio()
            {
                // Stop comes before disposal so the output device stops pulling from the reader
                // before it is closed.
                wavePlayer?.Stop();
                if (audioFileReader != null)
                {
                    audioFileReader.Dispose();
                    audioFileReader = null;
                }
                if (wavePlayer != null)
                {
                    wavePlayer.Dispose();
                    wavePlayer = null;
                }
            }

            public void PauseAudio()
            {
                wavePlayer?.Pause();
            }

            public void ResumeAudio()
            {
                wavePlayer?.Play();
            }

            /// <summary>
            /// May run on a playback or pool thread, hence the InvokeRequired check before touching
            /// the form.
            /// </summary>
            private void WavePlayer_PlaybackStopped(object sender, StoppedEventArgs e)
            {

                // The progress monitor sees the end of the reader before the output has played
                // what it has buffered, so it waits on its own thread; the player's event comes
                // when the sound has ended and runs on the UI thread, which must not sleep.
                if (ProHuntsInstance.InvokeRequired) Thread.Sleep(1000);

                // On a background thread only the timer and button are reset; the playing check
                // and stream cleanup run only on the UI thread.
                if (ProHuntsInstance.InvokeRequired)
                {
                    ProHuntsInstance.Invoke(new Action(ProHuntsInstance.playbackTimer.Stop));
                    ProHuntsInstance.Invoke(new Action(ProHuntsInstance.EnablePlayButton));
                }
                else
                {
                    if (ProHuntsInstance.IsRegularSoundPlaying())
                    {
                        ProHuntsInstance.playbackTimer.Stop();
                        ProHuntsInstance.EnablePlayButton();
                        ProHuntsInstance.DisposePreviewStream();
                    }
                }
            }

        private void CheckForPlaybackCompletion()
        {
            // The player and reader of this playback: a later StopAudio or new sound replaces the
            // fields, and this monitor keeps to its own.
            IWavePlayer player = wavePlayer;
            WaveStream reader = audioFileReader;
            try
            {
                // Exits when playback leaves Playing, so a pause ends the monitoring and resuming
                // does not restart it.
                while (player.PlaybackState == PlaybackState.Playing)
                {
                    // Reaching the end of the reader triggers the stop handling here as well as
                    // from the player's own event.
                    if (reader.Position >= reader.Length)
                    {
                        WavePlayer_PlaybackStopped(this, new StoppedEventArgs());
                        break;
                    }
                    Thread.Sleep(100);
                }
            }
            catch (Exception ex)
            {
                Globals.FPLOG.Error("Audio Global Exception: " + ex.Message);
            }
        }
        #endregion
    }
}
