// Stand-in for the Unity engine, not the engine itself: only what the scripts in src/ call.
namespace UnityEngine
{
    /// <summary>
    /// The platforms the scripts tell apart, by Unity's names.
    /// </summary>
    public enum RuntimePlatform
    {
        LinuxEditor,
        IPhonePlayer
    }

    public static class Application
    {
        /// <summary>
        /// The platform the game runs on: this machine's editor, unless the host (a test, the
        /// example) sets IPhonePlayer.
        /// </summary>
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxEditor;
    }
}
