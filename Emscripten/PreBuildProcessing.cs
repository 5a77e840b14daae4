using System;
using UnityEditor.Build;
using UnityEditor.Build.Reporting;
using UnityEngine;

namespace Emscripten;

public class PreBuildProcessing : IPreprocessBuildWithReport
{
    // This method will be called just before the build process starts
    public void OnPreprocessBuild(BuildReport report)
    {
        // Log the Python path
        string pythonPath = Environment.GetEnvironmentVariable("EMSDK_PYTHON");
        // Environment.GetEnvironmentVariable returns null when EMSDK_PYTHON is unset, so the log
        // then shows an empty path.
        Debug.Log($"Used Python path: {pythonPath}");
    }

    // For ordering of preprocess build callbacks
    public int callbackOrder
    {
        // Callbacks with lower order run first, so 1 places this early among pre-build steps.
        get { return 1; }
    }
}
