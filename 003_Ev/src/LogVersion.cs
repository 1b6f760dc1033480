/// <summary>
/// Holds one version number, Current, set to 10000.
/// </summary>
public enum LogVersion { Current = 10000 }
