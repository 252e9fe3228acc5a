namespace MeldeTo.CLI
{
    // Managed mirror of the native MeldeTo.GacsStoreType; Module1 maps one onto the other.
    public enum GacsStoreTypeCLI
    {
        StorefrontOnPrem,
        StorefrontCloud,
        CustomPortal
    }
}

namespace MeldeTo
{
    internal enum GacsStoreType
    {
        StorefrontOnPrem,
        StorefrontCloud,
        CustomPortal
    }
}
