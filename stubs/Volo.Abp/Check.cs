// Stand-in for ABP Framework (Volo.Abp), which the NuGet registry here does not serve.
using System;

namespace Volo.Abp;

public static class Check
{
    public static string NotNullOrWhiteSpace(string value, string parameterName)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            throw new ArgumentException($"{parameterName} can not be null, empty or white space!", parameterName);
        }

        return value;
    }
}
