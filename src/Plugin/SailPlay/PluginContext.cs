/*
 * Copies the host's operation service into a SailPlay static, so Initialize must run before
 * Operations is read.
 */
using Resto.Front.Api;

namespace Plugin.SailPlay
{
    public static class PluginContext
    {
        // Операции iikoFront для части SailPlay.
        public static IOperationService Operations { get; private set; }

        public static void Initialize()
        {
            Operations = Resto.Front.Api.PluginContext.Operations;
        }
    }
}
