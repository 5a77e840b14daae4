// Plain stand-in for the Unity editor: only what the project calls.
namespace UnityEngine
{
    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
    public record GameObject(string name)
    {
        internal static List<string> openSceneObjects = [];
        public static GameObject Find(string name) => openSceneObjects.Contains(name) ? new(name) : null;
        public static void DestroyImmediate(GameObject obj) => openSceneObjects.Remove(obj.name);
    }
}
namespace UnityEditor
{
    public record EditorBuildSettingsScene(string path);
    public static class EditorBuildSettings { public static EditorBuildSettingsScene[] scenes = []; }
}
namespace UnityEditor.SceneManagement
{
    public static class EditorSceneManager
    {
        static string openScenePath;
        /// <summary>
        /// In this stub a scene file is read as plain lines of object names, unlike Unity, which
        /// loads a serialized scene asset.
        /// </summary>
        public static void OpenScene(string path) => UnityEngine.GameObject.openSceneObjects = [.. File.ReadAllLines(openScenePath = path)];
        public static void SaveOpenScenes() => File.WriteAllLines(openScenePath, UnityEngine.GameObject.openSceneObjects);
    }
}
namespace UnityEditor.Build { public interface IPreprocessBuildWithReport { int callbackOrder { get; } void OnPreprocessBuild(Reporting.BuildReport report); } }
namespace UnityEditor.Build.Reporting { public class BuildReport; }
