/*
 * Loads the comma-separated AllinpayIssusers app setting into a string array on a new config
 * object.
 */
using System.Configuration;

public class AllinpayConfig
{
    public string[] Issusers;

    public static AllinpayConfig GetConfigs()
    {
        AllinpayConfig config = new AllinpayConfig();
        // Split keeps surrounding spaces, so "a, b" gives "a" and " b".
        config.Issusers = ConfigurationManager.AppSettings["AllinpayIssusers"].Split(',');
        return config;
    }
}
