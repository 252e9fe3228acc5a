// Stand-in for the GalretiaUtils.CLI managed interfaces (an outside library that cannot be had here):
// the error and logger faces that the MeldeTo.CLI results and adapters hold and pass on.
namespace GalretiaUtils.CLI
{
    public interface IGalretiaErrorCLI { }

    public interface IGalretiaUtilsLoggerDelegateCLI { }
}
