// Stand-in for the Software Potential licensing runtime, which no registry serves. It stands for
// a licence server and always refuses: every protected feature throws NotLicensedException, and
// no key, setting or date can make a check pass.
using System;
using System.Collections.Generic;

namespace Sp.Agent.Execution
{
    public class NotLicensedException : Exception
    {
        public NotLicensedException(string message) : base(message) { }
    }
}

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static AgentConfiguration Configuration { get; } = new AgentConfiguration();
        public static DistributedLicensing Distributed { get; } = new DistributedLicensing();
    }

    public class AgentConfiguration
    {
        /// <summary>
        /// The stand-in has no stores to set up.
        /// </summary>
        public void VerifyStoresInitialized() { }
    }

    public class DistributedLicensing
    {
        /// <summary>
        /// Offers no distributed licences, so the selector has nothing to pick and nothing is acquired.
        /// </summary>
        public void Acquire(Func<IEnumerable<string>, IEnumerable<string>> selector)
        {
            selector(new string[0]);
        }
    }
}

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        /// <summary>
        /// Runs a protected method once its feature is licensed: here no feature ever is.
        /// </summary>
        public static object ExecuteMethod(object target, string featureId, string productId, object[] arguments,
            object methodHandle, object typeHandle)
        {
            throw new Sp.Agent.Execution.NotLicensedException("Feature " + featureId + " is not licensed.");
        }
    }
}
