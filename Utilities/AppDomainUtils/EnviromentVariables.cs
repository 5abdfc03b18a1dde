/*
 * Copies the process's environment variables into a string-keyed dictionary, casting each
 * non-generic entry's key and value to string.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace BelleNia.Utilities.AppDomainUtils
{
    public class EnviromentVariables
    {
        public static Dictionary<string, string> GetEnvironmentVariables()
        {
            return Environment.GetEnvironmentVariables()
                .Cast<System.Collections.DictionaryEntry>()
                .ToDictionary(kvp => (string)kvp.Key, kvp => (string)kvp.Value);
        }
    }
}
