// Stand-in for Enterprise Library's exception handling block, which can't be had here: every
// policy logs the exception through log4net and asks for no rethrow.
using System;
using log4net;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    public static class ExceptionPolicy
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ExceptionPolicy));

        public static bool HandleException(Exception exceptionToHandle, string policyName)
        {
            Log.Error("Exception policy " + policyName, exceptionToHandle);
            return false;
        }
    }
}
