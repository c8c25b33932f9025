using System.Resources;

namespace LANRARIX.My.Resources;

/// <summary>
/// The application's resources (Resources\Resources.resx), read through My.Resources.
/// </summary>
internal static class Resources
{
    internal static readonly ResourceManager ResourceManager = new ResourceManager("LANRARIX.Resources", typeof(Resources).Assembly);
}
