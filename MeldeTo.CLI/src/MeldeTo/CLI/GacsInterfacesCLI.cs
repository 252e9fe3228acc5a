namespace MeldeTo.CLI
{
    // The managed faces that callers implement or receive; the wrappers only hold and pass them.
    public interface IGacsDiscoveryDocumentResponseCLI { }

    public interface IGacsPublicDocumentResponseCLI { }

    public interface IGacsSyncObserverCLI { }

    public interface IGalretiaHttpHeaderProviderServiceCLI { }

    public interface IGalretiaAuthenticatingHttpDelegateCLI { }

    public interface IGacsClientHandleCLI { }
}
