// Stand-in for System.Management (WMI): ManagementObjectSearcher answers "SELECT ... FROM Win32_OperatingSystem" from the running system's /etc/os-release.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObject
    {
        readonly Dictionary<string, object> propriedades;

        internal ManagementObject(Dictionary<string, object> propriedades) { this.propriedades = propriedades; }

        public object GetPropertyValue(string propertyName)
        {
            return propriedades[propertyName];
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> objetos;

        internal ManagementObjectCollection(List<ManagementObject> objetos) { this.objetos = objetos; }

        public IEnumerator GetEnumerator() => objetos.GetEnumerator();
    }

    public class ManagementObjectSearcher
    {
        /// <summary>
        /// The query string is ignored. Get always returns one object that holds only Caption,
        /// whatever class or properties the query names, unlike WMI.
        /// </summary>
        public ManagementObjectSearcher(string queryString) { }

        public ManagementObjectCollection Get()
        {
            var sistema = new Dictionary<string, object> { ["Caption"] = NomeDoSistema() };
            return new ManagementObjectCollection(new List<ManagementObject> { new ManagementObject(sistema) });
        }

        static string NomeDoSistema()
        {
            string linha = File.Exists("/etc/os-release") ? File.ReadAllLines("/etc/os-release").FirstOrDefault(l => l.StartsWith("PRETTY_NAME=")) : null;
            return linha != null ? linha.Substring("PRETTY_NAME=".Length).Trim('"') : Environment.OSVersion.VersionString;
        }
    }
}
