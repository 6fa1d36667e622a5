using System;

namespace WhisperUI;

public static class AppGlobalSettings
{
    /// <summary>
    /// The AI FFmpeg edition is told apart by its package identity.
    /// </summary>
    public static bool IsAIFFmpegApp => AppInfo.PackageFamilyName.Contains("AIFFmpeg", StringComparison.OrdinalIgnoreCase);
}
