using UnityEditor.Build;
using UnityEditor.Build.Reporting;
using UnityEngine;

/// <summary>
/// Processes scripts before unity builds the game
/// </summary>
public class PreBuildProcessing : IPreprocessBuildWithReport
{
    /// <summary>
    /// The control point for script processing
    /// </summary>
    /// <param name="report">Not used in this script, but cannot remove otherwise build wont work.</param>
    public void OnPreprocessBuild(BuildReport report)
    {
        // Removes references to the icon demo before building the game
        RemoveIconDemoFromScenes.RemoveAllRefrencesToDemoScene();
        // The demo scene is also dropped from the build settings list, so it is not packed into
        // this build.
        RemoveIconDemoFromScenes.RemoveIconDemoFromBuildSettings();
        // This is only logged once both removal calls have returned; an exception in either skips
        // the message.
        Debug.Log("Removed icon demo for build");
    }

    /// <summary>
    /// Unity inbuilt function cannot use in normal scripts. This method returns the order in which the 
    /// script should run. this script should run before anything else.
    /// </summary>
    public int callbackOrder { get { return 0; } }
}
