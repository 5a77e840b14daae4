/*
 * Deletes every IconDemo object from each build-settings scene, opening and saving the scenes one
 * by one, and separately drops scenes whose path contains IconDemo from the list.
 */
using UnityEditor;
using UnityEditor.SceneManagement;
using UnityEngine;

/// <summary>
/// Removes the icon demo from the scenes and the build settings
/// </summary>
public static class RemoveIconDemoFromScenes
{
    public static void RemoveAllRefrencesToDemoScene()
    {
        foreach (var scene in EditorBuildSettings.scenes)
        {
            EditorSceneManager.OpenScene(scene.path);
            // Find returns one match per call, so the loop repeats until null to remove duplicates
            // as well.
            while (GameObject.Find("IconDemo") is GameObject iconDemo)
                GameObject.DestroyImmediate(iconDemo);
            EditorSceneManager.SaveOpenScenes();
        }
    }

    public static void RemoveIconDemoFromBuildSettings() =>
        EditorBuildSettings.scenes = [.. EditorBuildSettings.scenes.Where(scene => !scene.path.Contains("IconDemo"))];
}
