/*
 * Turns the DFU library's listener callbacks into .NET events for the shared code. The device
 * address and every numeric detail are dropped, so one instance cannot tell two devices apart.
 * Stage callbacks only raise StatusChanged with a fixed English word. The end callbacks raise
 * StatusChanged first and then Finished or Failed, which FirmwareUpdater uses to unregister its
 * listeners.
 */
using Laerdal.Xamarin.Dfu.Android;
using System;

namespace D5ConfigApp.Droid.NordicDfu
{
    /// <summary>
    /// Receives the DFU library's progress callbacks and raises them as events: each stage as a
    /// status text, the upload percentage, the error message (or abort) as Failed, and Finished once
    /// the update completed.
    /// </summary>
    public class DfuProgressListener : Java.Lang.Object, IDfuProgressListener
    {
        /// <summary>
        /// Each event is null until something subscribes; the ?.Invoke calls make a callback with
        /// no subscriber a no-op.
        /// </summary>
        public event EventHandler<string> StatusChanged;
        public event EventHandler<int> ProgressChanged;
        public event EventHandler<string> Failed;
        public event EventHandler Finished;

        public void OnDeviceConnecting(string deviceAddress)
        {
            StatusChanged?.Invoke(this, "Connecting");
        }

        public void OnDeviceConnected(string deviceAddress)
        {
            StatusChanged?.Invoke(this, "Connected");
        }

        public void OnDfuProcessStarting(string deviceAddress)
        {
            StatusChanged?.Invoke(this, "Starting");
        }

        public void OnDfuProcessStarted(string deviceAddress)
        {
            StatusChanged?.Invoke(this, "Started");
        }

        public void OnEnablingDfuMode(string deviceAddress)
        {
            StatusChanged?.Invoke(this, "Enabling DFU mode");
        }

        /// <summary>
        /// Only percent is passed on; speed, average speed and the part counters are dropped, so
        /// the library's percent is reported as it comes.
        /// </summary>
        public void OnProgressChanged(string deviceAddress, int percent, float speed, float avgSpeed, int currentPart, int partsTotal)
        {
            ProgressChanged?.Invoke(this, percent);
        }

        public void OnFirmwareValidating(string deviceAddress)
        {
            StatusChanged?.Invoke(this, "Validating");
        }

        public void OnDeviceDisconnecting(string deviceAddress)
        {
            StatusChanged?.Invoke(this, "Disconnecting");
        }

        public void OnDeviceDisconnected(string deviceAddress)
        {
            StatusChanged?.Invoke(this, "Disconnected");
        }

        public void OnDfuCompleted(string deviceAddress)
        {
            StatusChanged?.Invoke(this, "Completed");
            Finished?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Failed carries the text "Aborted", so a handler sees an abort the same way as an error
        /// whose message reads "Aborted".
        /// </summary>
        public void OnDfuAborted(string deviceAddress)
        {
            StatusChanged?.Invoke(this, "Aborted");
            Failed?.Invoke(this, "Aborted");
        }

        /// <summary>
        /// The numeric error and errorType are dropped; only the library's message reaches Failed.
        /// </summary>
        public void OnError(string deviceAddress, int error, int errorType, string message)
        {
            StatusChanged?.Invoke(this, "Error");
            Failed?.Invoke(this, message);
        }
    }
}
