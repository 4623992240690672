namespace TVAMS.Configurations
{
    /// <summary>
    /// Holds the status codes shared by configured objects (e.g. Quota.Status: 1 = in effect).
    /// </summary>
    public class ConfigObject
    {
        public enum ConfigStatus { Active = 1 }
    }
}
