/*
 * Plays sound files from the app's packaged assets through one shared MediaPlayer: each call
 * resets the player, loads the asset and prepares it, and the Prepared handler then starts
 * playback. Errors while loading or stopping are swallowed, so a missing asset simply plays
 * nothing.
 */
using Android.App;
using Android.Media;
using D5ConfigApp.Interfaces;
using System;
using System.Threading.Tasks;

[assembly: Xamarin.Forms.Dependency(typeof(D5ConfigApp.Droid.Implementations.AudioServiceImplementation))]
namespace D5ConfigApp.Droid.Implementations
{
    public class AudioServiceImplementation : IAudioService
    {
        private MediaPlayer _mediaPlayer;

        public AudioServiceImplementation()
        {
            _mediaPlayer = new MediaPlayer();
            _mediaPlayer.Prepared += _mediaPlayer_Prepared;
        }

        public async Task PlayAudioFile(string fileName)
        {
            try
            {
                _mediaPlayer.Reset();
                // OpenFd returns the asset's offset and length inside the packaged app file, which
                // SetDataSourceAsync needs in order to read only that slice.
                var fd = Application.Context.Assets.OpenFd(fileName);
                await _mediaPlayer.SetDataSourceAsync(fd.FileDescriptor, fd.StartOffset, fd.Length);
                _mediaPlayer.Prepared += _mediaPlayer_Prepared;
                _mediaPlayer.Prepare();
            }
            catch { }
        }

        public async Task StopPlayingAudioFile()
        {
            try
            {
                _mediaPlayer?.Stop();
            }
            catch { }
        }

        private void _mediaPlayer_Prepared(object sender, EventArgs e)
        {
            // The handler detaches itself before starting and is attached again in PlayAudioFile
            // before each Prepare.
            _mediaPlayer.Prepared -= _mediaPlayer_Prepared;
            _mediaPlayer.Start();
        }
    }
}
