namespace Microsoft.Deployment.Compression.Cab
{
    public class CabInfo
    {
    }
}
