/*
 * Declares a named configuration that callers can save and load.
 */
using System.Xml.Serialization;

namespace TVAMS.Configurations
{
    public interface Config
    {
        string Name { get; }
        void Save();
        void Load();
    }
}
