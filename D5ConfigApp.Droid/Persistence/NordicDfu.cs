/*
 * Connects the shared app code to the Nordic DFU library on Android. It resolves a firmware file
 * path, starts a firmware update for a BLE device by its MAC address, and relays the update's
 * progress, status, failure and completion. Each StartDfu call creates a new DfuProgressListener,
 * whose events are forwarded through this class's own events with this object as sender. Each
 * public event keeps at most one handler, since adding one drops the previous one. Starting only
 * launches the update; the outcome arrives later through Failed or Finished.
 */
using System;
using D5ConfigApp.Classes;
using Plugin.BLE.Abstractions.Contracts;
using Xamarin.Forms.Xaml;
using D5ConfigApp.Droid.NordicDfu;
using Android.Net;
using Android.OS;
using Android.Bluetooth;
using System.IO;
using Java.IO;
using Environment = System.Environment;
using Android.Content.Res;
using Android.App;
using D5ConfigApp.Interfaces;
using D5ConfigApp.Views;
using Xamarin.Essentials;
using Plugin.BLE.Abstractions;
using System.Collections.Generic;
using static System.Net.Mime.MediaTypeNames;
using static System.Environment;
using MessagingCenter = Xamarin.Forms.MessagingCenter;

[assembly: Xamarin.Forms.Dependency(typeof(D5ConfigApp.Droid.Persistence.NordicDfu))]
namespace D5ConfigApp.Droid.Persistence
{
    public class NordicDfu : INordicDfu
    {
        #region properties
        private event EventHandler<string> _statusChanged;
        private event EventHandler<int> _progressChanged;
        private event EventHandler<string> _failed;
        private event EventHandler _finished;

        public event EventHandler<string> StatusChanged
        {
            add
            {
                // Clearing before adding means only the latest subscriber receives status, and an
                // earlier subscriber is dropped without notice; the other three events follow the
                // same rule.
                _statusChanged = null;
                _statusChanged += value;
            }
            remove { _statusChanged -= value; }
        }

        public event EventHandler<int> ProgressChanged
        {
            add
            {
                _progressChanged = null;
                _progressChanged += value;
            }
            remove { _progressChanged -= value; }
        }

        public event EventHandler<string> Failed
        {
            add
            {
                _failed = null;
                _failed += value;
            }
            remove { _failed -= value; }
        }

        public event EventHandler Finished
        {
            add
            {
                _finished = null;
                _finished += value;
            }

            remove
            {

                _finished -= value;
            }
        }

        DfuProgressListener _progressListener;
        FirmwareUpdater _updater;
        #endregion properties

        #region public methods
        public string GetMacAddress(IDevice device)
        {
            // Throws InvalidCastException if the native device is not an Android BluetoothDevice.
            BluetoothDevice native = (BluetoothDevice)device.NativeDevice;
            return native.Address;
        }

        public bool StartApplicationDfu(byte[] zipDataIOS, IDevice bleDevice, string fileUriAndroid)
        {
            System.Console.WriteLine("NordicDfu StartApplicationDfu");
            // The result tells whether the update was started, not whether it finished; completion
            // and errors come through Finished and Failed.
            var result = this.StartDfu(fileUriAndroid, bleDevice);
            return result;
        }

        public string GetPath(string assetFileName)
        {
            try
            {
                if (Android.App.Application.Context.Assets != null)
                {

                    var stream = Android.App.Application.Context.Assets.Open(assetFileName);
                    // The copy goes to the cache directory under the asset's bare file name, and
                    // FileMode.Create overwrites any earlier copy.
                    var path = System.IO.Path.Combine(FileSystem.CacheDirectory, System.IO.Path.GetFileName(assetFileName));

                    using (var fileStream = new FileStream(path, FileMode.Create, FileAccess.Write))
                    {
                        stream.CopyTo(fileStream);
                    }

                    Java.IO.File file = new Java.IO.File(path);
                    var uri = Android.Net.Uri.FromFile(file);

                    // Uri.FromFile(...).Path yields the absolute path of the cached copy.
                    return uri.Path;
                }

                // An empty string signals a missing asset manager here and any failure below, such
                // as a missing asset.
                return "";
            }
            catch (Exception e)
            {
                LogManager.LogError(e, LogManager.LOG_CATEGORY.FILESYSTEM);
                return "";
            }
        }

        private bool StartDfu(string fileUrl, IDevice bleDevice)
        {
            try
            {

                //Create Progress listener
                _progressListener = new DfuProgressListener();
                _progressListener.ProgressChanged += _dfuOnProgressChanged;
                _progressListener.Failed += _dfuOnFailed;
                _progressListener.Finished += _dfuOnFinished;
                _progressListener.StatusChanged += _dfuOnStatusChanged;

                // fileUrl must be a local file path, such as the one GetPath returns, because it
                // is wrapped with Uri.FromFile.
                var file = new Java.IO.File(fileUrl);
                var fileUri = Android.Net.Uri.FromFile(file);

                // Use the device Mac Address
                var device = (BluetoothDevice)bleDevice.NativeDevice;
                var macaddress = device.Address;

                // Create firmware
                _updater = new FirmwareUpdater(macaddress, fileUri, _progressListener);

                //Start Dfu
                _updater.Start();
            }
            catch (Exception e)
            {
                // Failures before the update starts are logged and return false; failures during
                // the update arrive through Failed.
                LogManager.LogError(e, LogManager.LOG_CATEGORY.FILESYSTEM);
                return false;
            }

            return true;
        }
        #endregion public methods

        #region private methods
        private void _dfuOnStatusChanged(object sender, string e)
        {
            _statusChanged?.Invoke(this, e);
        }

        private void _dfuOnFinished(object sender, EventArgs e)
        {
            _finished?.Invoke(this, e);
        }

        private void _dfuOnFailed(object sender, string e)
        {
            _failed?.Invoke(this, e);
        }

        private void _dfuOnProgressChanged(object sender, int e)
        {
            _progressChanged?.Invoke(this, e);
        }
        #endregion private methods
    }
}
