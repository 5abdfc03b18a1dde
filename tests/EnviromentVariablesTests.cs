/*
 * Checks that the environment snapshot holds, by name, a variable that the process set just
 * before.
 */
using System;
using BelleNia.Utilities.AppDomainUtils;
using Xunit;

namespace BelleNia.Tests
{
    public class EnviromentVariablesTests
    {
        [Fact]
        public void SnapshotHoldsAVariableTheProcessSet()
        {
            Environment.SetEnvironmentVariable("BELLENIA_TEST_VARIABLE", "snapshot");

            Assert.Equal("snapshot", EnviromentVariables.GetEnvironmentVariables()["BELLENIA_TEST_VARIABLE"]);
        }
    }
}
