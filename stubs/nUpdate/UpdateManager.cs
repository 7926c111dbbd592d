// Stand-in for nUpdate (the updater's self-update): reads updates.json, downloads a newer package, checks its signature, installs it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using nUpdate.Maintenance;

namespace nUpdate.Maintenance
{
    // One entry of updates.json, a JSON array:
    // [{"version": "1.2.0.0", "packageUri": "http://.../pacote.zip", "signature": "..."}]
    // signature is base64 of the RSA PKCS#1 v1.5 signature, with SHA-256, of the package's bytes, made with the
    // private key whose public half (an <RSAKeyValue> XML) the program gives the UpdateManager.
    // The package is a zip of the files to lay over the program's folder.
    [DataContract]
    internal class UpdateEntry
    {
        [DataMember(Name = "version")] public string Version { get; set; }
        [DataMember(Name = "packageUri")] public string PackageUri { get; set; }
        [DataMember(Name = "signature")] public string Signature { get; set; }
    }
}

namespace nUpdate.Updating
{
    public class UpdateVersion : IComparable<UpdateVersion>
    {
        private readonly Version version;

        public UpdateVersion(string version)
        {
            this.version = Version.Parse(version);
        }

        public int CompareTo(UpdateVersion other) => version.CompareTo(other.version);

        public override string ToString() => version.ToString();
    }

    // Named by the program (a using alias) only.
    public class UpdateForm { }

    public class UpdateManager
    {
        private readonly Uri updateConfigurationFileUri;
        private readonly string publicKey;
        private readonly UpdateVersion currentVersion;
        private UpdateEntry newest;
        private string packagePath;

        public UpdateManager(Uri updateConfigurationFileUri, string publicKey, CultureInfo languageCulture, UpdateVersion currentVersion)
        {
            this.updateConfigurationFileUri = updateConfigurationFileUri;
            this.publicKey = publicKey;
            this.currentVersion = currentVersion;
        }

        public bool SearchForUpdates()
        {
            using (var client = new WebClient())
            using (var stream = new MemoryStream(client.DownloadData(updateConfigurationFileUri)))
            {
                var entries = (List<UpdateEntry>)new DataContractJsonSerializer(typeof(List<UpdateEntry>)).ReadObject(stream);
                newest = entries.Where(e => new UpdateVersion(e.Version).CompareTo(currentVersion) > 0)
                                .OrderByDescending(e => new UpdateVersion(e.Version)).FirstOrDefault();
            }
            return newest != null;
        }

        public void DownloadPackages()
        {
            if (newest == null)
                throw new InvalidOperationException("There is no update to download: call SearchForUpdates first.");
            byte[] package;
            using (var client = new WebClient())
                package = client.DownloadData(new Uri(updateConfigurationFileUri, newest.PackageUri));
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(publicKey);
                bool valid;
                try { valid = rsa.VerifyData(package, SHA256.Create(), Convert.FromBase64String(newest.Signature ?? "")); }
                catch (FormatException) { valid = false; }
                if (!valid)
                    throw new CryptographicException("The signature of the package of version " + newest.Version + " does not match the public key: the package was refused.");
            }
            packagePath = Path.Combine(Path.GetTempPath(), "nUpdate-" + newest.Version + ".zip");
            File.WriteAllBytes(packagePath, package);
        }

        // Lays the package's files over the program's folder; they take effect at its next start.
        public void InstallPackage()
        {
            if (packagePath == null)
                throw new InvalidOperationException("There is no verified package to install: call DownloadPackages first.");
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            using (var zip = ZipFile.OpenRead(packagePath))
                foreach (var entry in zip.Entries.Where(e => e.Name != ""))
                {
                    string target = Path.Combine(folder, entry.FullName.Replace('\\', '/'));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    entry.ExtractToFile(target, true);
                }
            File.Delete(packagePath);
            packagePath = null;
        }
    }
}
