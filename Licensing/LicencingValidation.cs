/*
 * Runs a start action only when the licence test passes, and reports any exception from the test
 * or the start through a shared handler instead of rethrowing it.
 */
using BelleNia.LoggingUtility.ExceptionHandlingForms;
using System;

namespace BelleNia.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                // If the test returns false, startup is skipped here without raising anything.
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected.Invoke();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Show(ex);
            }
        }
    }
}
