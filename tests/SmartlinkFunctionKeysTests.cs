/*
 * Reads the public static fields of SmartlinkFunctionKeys by reflection and checks the wire text
 * of some keys.
 */
using System.Linq;
using System.Reflection;
using WelraRix.Eftpos.Smartpay;
using Xunit;

public class SmartlinkFunctionKeysTests
{
    [Fact]
    public void KeysCarryTheirWireText()
    {
        // GetRawConstantValue works only on const fields, so a static readonly field with Amount
        // in its name would throw here.
        var amountKeys = typeof(SmartlinkFunctionKeys)
            .GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.Name.Contains("Amount"))
            .Select(f => (string)f.GetRawConstantValue())
            .ToList();
        // Exactly seven such fields, each valued with the "Amount." prefix.
        Assert.Equal(7, amountKeys.Count);
        Assert.All(amountKeys, key => Assert.StartsWith("Amount.", key));
        Assert.Equal("CONSOLE-MODE", SmartlinkFunctionKeys.ConsoleMode);
        Assert.Equal("ETSL-POS-VERSION", SmartlinkFunctionKeys.ETSLPosVersion);
    }
}
