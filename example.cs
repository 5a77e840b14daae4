// Runs the pre-build steps on the given scenes.
#:project .
using UnityEditor;

// Each argument becomes a build-settings scene, replacing the previous list.
EditorBuildSettings.scenes = [.. args.Select(path => new EditorBuildSettingsScene(path))];
UnityEditor.Build.IPreprocessBuildWithReport[] steps = [new PreBuildProcessing(), new Emscripten.PreBuildProcessing()];
// Steps with a lower callbackOrder run first, and each step gets an empty report.
foreach (var step in steps.OrderBy(step => step.callbackOrder)) step.OnPreprocessBuild(new());
foreach (var scene in EditorBuildSettings.scenes) Console.WriteLine($"Building {scene.path}");
