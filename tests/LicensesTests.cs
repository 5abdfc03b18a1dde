/*
 * Tests the static Licenses class when no licence is present: every public static CheckFor…License
 * method must throw NotLicensedException, and the launch helpers must catch failures and report
 * them as dialog text. The _dialogs field records the text of each dialog raised during a test,
 * and the tests compare those texts with the expected messages. xUnit creates a new instance for
 * each test and calls Dispose afterwards, so each test starts with an empty Texts list. The
 * Collection attribute makes these tests run one after another with the other classes in the same
 * collection, not in parallel.
 */
using System;
using System.Linq;
using System.Reflection;
using BelleNia.Licensing;
using Sp.Agent.Execution;
using Xunit;

namespace BelleNia.Tests
{
    [Collection(SessionValuesCollection.Name)]
    public class LicensesTests : IDisposable
    {
        /// <summary>
        /// Compared verbatim with the dialog texts, so any change to the wording in Licenses breaks
        /// these tests.
        /// </summary>
        private const string NoLicenseMessage = "You don't have a license for this feature. Please check your Licensing Status.";
        private readonly DialogCloser _dialogs = new DialogCloser();

        public void Dispose() => _dialogs.Dispose();

        [Fact]
        public void EveryFeatureCheck_IsRefused()
        {
            // Selects the checks by name pattern only; Invoke(null, null) below assumes each
            // selected method is static and takes no parameters.
            var checks = typeof(Licenses).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.Name.StartsWith("CheckFor") && m.Name.EndsWith("License")).ToList();

            // Stops the loop from passing with nothing to check if the name filter stops matching.
            Assert.True(checks.Count > 40);
            foreach (var check in checks)
            {
                // Reflection wraps whatever the method throws in TargetInvocationException, so the
                // licence exception is read from InnerException.
                var thrown = Assert.Throws<TargetInvocationException>(() => check.Invoke(null, null));
                Assert.IsType<NotLicensedException>(thrown.InnerException);
            }
        }

        [Fact]
        public void LaunchProtectedTool_WithNoTool_DoesNothing()
        {
            // A null tool is ignored and shows no dialog.
            Licenses.LaunchProtectedTool(null);

            Assert.Empty(_dialogs.Texts);
        }

        [Fact]
        public void LaunchProtectedTool_RefusesAToolThatChecksItsLicence()
        {
            bool ranPastCheck = false;

            // The check throws before the flag is set, so the flag stays false and only the
            // licence message is shown.
            Licenses.LaunchProtectedTool(() => { Licenses.CheckForSmartWallsLicense(); ranPastCheck = true; });

            Assert.False(ranPastCheck);
            Assert.Equal(new[] { NoLicenseMessage }, _dialogs.Texts);
        }

        [Fact]
        public void LaunchProtectedTool_ShowsAnyOtherErrorInTheExceptionHandler()
        {
            // Any other exception produces exactly one dialog that contains its message, not the
            // licence message.
            Licenses.LaunchProtectedTool(() => throw new InvalidOperationException("tool failed"));

            Assert.Contains("tool failed", Assert.Single(_dialogs.Texts));
            Assert.DoesNotContain(NoLicenseMessage, _dialogs.Texts);
        }

        [Fact]
        public void LaunchProtectedTool_RunsAToolWithNoCheck()
        {
            bool ran = false;

            Licenses.LaunchProtectedTool(() => ran = true);

            Assert.True(ran);
            Assert.Empty(_dialogs.Texts);
        }

        [Fact]
        public void LaunchProtectedToolFunction_TellsTheOutcome()
        {
            // A null tool and a refused check both give false. A tool that throws also gives
            // false. A tool that returns false still gives true, so the result tells whether the
            // tool ran without error, not what it returned. The null case shows no dialog, which
            // is why only two texts follow.
            Assert.False(Licenses.LaunchProtectedToolFunction(null));
            Assert.False(Licenses.LaunchProtectedToolFunction(() => { Licenses.CheckForRoofLicense(); return true; }));
            Assert.False(Licenses.LaunchProtectedToolFunction(() => throw new InvalidOperationException("tool failed")));
            Assert.True(Licenses.LaunchProtectedToolFunction(() => false));

            Assert.Equal(2, _dialogs.Texts.Count);
            Assert.Equal(NoLicenseMessage, _dialogs.Texts[0]);
            Assert.Contains("tool failed", _dialogs.Texts[1]);
        }

        [Fact]
        public void IsSpLicenceValid_IsFalseForNoCheckAndForARefusedOne()
        {
            // Without a check delegate the result is false and no dialog is shown.
            Assert.False(Licenses.IsSpLicenceValid(null));
            Assert.Empty(_dialogs.Texts);

            Assert.False(Licenses.IsSpLicenceValid(Licenses.CheckForCutOpeningProLicense));
            Assert.Equal(new[] { NoLicenseMessage }, _dialogs.Texts);
        }

        [Fact]
        public void StartIfValid_DoesNotStartWhenTheCheckIsRefused()
        {
            bool started = false;

            // The refused check runs first, so the start action is never called.
            LicencingValidation.StartIfValid(() => started = true, Licenses.CheckForSmartWallsLicense);

            Assert.False(started);
            Assert.Equal(new[] { NoLicenseMessage }, _dialogs.Texts);
        }
    }
}
