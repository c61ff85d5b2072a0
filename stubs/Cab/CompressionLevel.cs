// Stands in for the cabinet library (Microsoft.Deployment.Compression), which on Windows
// calls cabinet.dll. This replacement only stores files, so the one level it offers is None.
namespace Microsoft.Deployment.Compression
{
    /// <summary>Compression level for packing; files are stored uncompressed.</summary>
    public enum CompressionLevel
    {
        None = 0
    }
}
