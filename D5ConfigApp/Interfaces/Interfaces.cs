using System;
using System.Threading.Tasks;
using D5ConfigApp.GlobalEnums;
using Plugin.BLE.Abstractions.Contracts;

namespace D5ConfigApp.Interfaces
{
    /// <summary>Plays the app's sound assets.</summary>
    public interface IAudioService
    {
        Task PlayAudioFile(string fileName);
        Task StopPlayingAudioFile();
    }

    public interface IForceKeyboardDismissalService
    {
        void DismissKeyboard();
    }

    /// <summary>Checks and requests the runtime permissions the app needs.</summary>
    public interface IPermissions
    {
        bool CheckLocationPermission();
        bool RequestCameraPermission();
        bool CheckCameraPermission();
        bool CheckStoragePermission();
        bool CheckPermissions(PermissionsEnum[] permissions);
        bool RequestPermissions(PermissionsEnum[] permissions);
        bool RequestLocationPermission();
        bool RequestStoragePermission();
    }

    /// <summary>Firmware update of a BLE device over Nordic DFU; the outcome arrives through the events.</summary>
    public interface INordicDfu
    {
        event EventHandler<string> StatusChanged;
        event EventHandler<int> ProgressChanged;
        event EventHandler<string> Failed;
        event EventHandler Finished;

        string GetMacAddress(IDevice device);
        bool StartApplicationDfu(byte[] zipDataIOS, IDevice bleDevice, string fileUriAndroid);
        string GetPath(string assetFileName);
    }
}
