using System.Threading.Tasks;
using D5ConfigApp.GlobalEnums;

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
}
