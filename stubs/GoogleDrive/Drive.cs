// Stand-in for Google.Apis.Drive.v3: the Drive's files live in a local folder (GDRIVE_STANDIN_DIR, else GoogleDriveStandIn in the user's application data).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text.RegularExpressions;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Services;
using Google.Apis.Upload;

namespace Google.Apis.Drive.v3.Data
{
    public class File
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string MimeType { get; set; }
        public IList<string> Parents { get; set; }
        public DateTime? CreatedTime { get; set; }
    }

    public class FileList
    {
        public IList<File> Files { get; set; }
    }
}

namespace Google.Apis.Drive.v3
{
    public class DriveService : BaseClientService
    {
        public static class Scope
        {
            public const string Drive = "https://www.googleapis.com/auth/drive";
        }

        public DriveService(Initializer initializer) : base(initializer)
        {
            Files = new FilesResource(this);
        }

        public FilesResource Files { get; }

        // Each item is <id>.json (its metadata) and, for a file, <id> (its content).
        internal static string Pasta
        {
            get
            {
                string pasta = Environment.GetEnvironmentVariable("GDRIVE_STANDIN_DIR");
                if (string.IsNullOrEmpty(pasta))
                    pasta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GoogleDriveStandIn");
                Directory.CreateDirectory(pasta);
                return pasta;
            }
        }

        internal void VerificarAcesso()
        {
            // A missing token throws UnauthorizedAccessException here, whereas the Google library
            // raises GoogleApiException with status 401.
            if (string.IsNullOrEmpty((HttpClientInitializer as UserCredential)?.Token?.AccessToken))
                throw new UnauthorizedAccessException("401 Unauthorized: Login Required.");
        }

        private static readonly DataContractJsonSerializer serializador = new DataContractJsonSerializer(typeof(Data.File));

        internal static void Gravar(Data.File item)
        {
            using (var fs = System.IO.File.Create(Path.Combine(Pasta, item.Id + ".json")))
                serializador.WriteObject(fs, item);
        }

        internal static IEnumerable<Data.File> Itens()
        {
            foreach (string arquivo in Directory.GetFiles(Pasta, "*.json"))
                using (var fs = System.IO.File.OpenRead(arquivo))
                    yield return (Data.File)serializador.ReadObject(fs);
        }
    }

    public class FilesResource
    {
        private readonly DriveService service;

        public FilesResource(DriveService service)
        {
            this.service = service;
        }

        public ListRequest List() => new ListRequest(service);
        public CreateRequest Create(Data.File body) => new CreateRequest(service, body);
        public CreateMediaUpload Create(Data.File body, Stream stream, string contentType) => new CreateMediaUpload(service, body, stream, contentType);
        public DeleteRequest Delete(string fileId) => new DeleteRequest(service, fileId);

        private static Data.File Novo(Data.File body, string mimeType)
        {
            // With no parents the item's list stays empty, so no 'x' in parents clause ever finds
            // it; Drive puts such a file in My Drive, where 'root' in parents matches it.
            return new Data.File
            {
                Id = Guid.NewGuid().ToString("N"),
                Name = body.Name,
                MimeType = body.MimeType ?? mimeType,
                Parents = body.Parents?.ToList() ?? new List<string>(),
                CreatedTime = DateTime.Now,
            };
        }

        public class ListRequest
        {
            private readonly DriveService service;
            internal ListRequest(DriveService service) { this.service = service; }

            // Clauses joined by "and": name/mimeType = 'x'; 'id' in parents; trashed = false.
            public string Q { get; set; }
            public Data.FileList Execute()
            {
                service.VerificarAcesso();
                var condicoes = new List<Func<Data.File, bool>>();
                // Any other clause throws ArgumentException, where Drive answers 400 through
                // GoogleApiException. trashed = false adds no condition, since nothing is ever
                // trashed here.
                foreach (string clausula in Regex.Split(Q ?? "", @"\s+and\s+", RegexOptions.IgnoreCase).Select(c => c.Trim()).Where(c => c != ""))
                {
                    Match m;
                    if ((m = Regex.Match(clausula, @"^(name|mimeType)\s*(=)\s*'(.*)'$")).Success)
                    {
                        string campo = m.Groups[1].Value, valor = m.Groups[3].Value.Replace("\\'", "'");
                        condicoes.Add(f =>
                        {
                            string atual = campo == "name" ? f.Name : f.MimeType;
                            return atual == valor;
                        });
                    }
                    else if ((m = Regex.Match(clausula, @"^'(.*)'\s+in\s+parents$")).Success)
                    {
                        string pai = m.Groups[1].Value;
                        condicoes.Add(f => f.Parents.Contains(pai));
                    }
                    else if ((m = Regex.Match(clausula, @"^trashed\s*=\s*false$")).Success)
                    {
                    }
                    else
                        throw new ArgumentException("400 Invalid Value: query '" + Q + "'");
                }
                // All matches come back at once with every field; Drive pages them (100 per page
                // by default) and, without fields, returns only id, name and mimeType.
                return new Data.FileList { Files = DriveService.Itens().Where(f => condicoes.All(c => c(f))).ToList() };
            }
        }

        public class CreateRequest
        {
            private readonly DriveService service;
            private readonly Data.File body;
            internal CreateRequest(DriveService service, Data.File body) { this.service = service; this.body = body; }

            public Data.File Execute()
            {
                service.VerificarAcesso();
                var item = Novo(body, "application/octet-stream");
                DriveService.Gravar(item);
                return item;
            }
        }

        public class CreateMediaUpload
        {
            private readonly DriveService service;
            private readonly Data.File body;
            private readonly Stream stream;
            private readonly string contentType;

            internal CreateMediaUpload(DriveService service, Data.File body, Stream stream, string contentType)
            {
                this.service = service; this.body = body; this.stream = stream; this.contentType = contentType;
            }

            public IUploadProgress Upload()
            {
                var progresso = new UploadProgress { Status = UploadStatus.Completed };
                try
                {
                    service.VerificarAcesso();
                    var item = Novo(body, contentType);
                    using (var destino = System.IO.File.Create(Path.Combine(DriveService.Pasta, item.Id)))
                        stream.CopyTo(destino);
                    DriveService.Gravar(item);
                }
                catch (Exception ex)
                {
                    progresso.Status = UploadStatus.Failed;
                    progresso.Exception = ex;
                }
                return progresso;
            }
        }

        public class DeleteRequest
        {
            private readonly DriveService service;
            private readonly string fileId;
            internal DeleteRequest(DriveService service, string fileId) { this.service = service; this.fileId = fileId; }

            public string Execute()
            {
                service.VerificarAcesso();
                string meta = Path.Combine(DriveService.Pasta, fileId + ".json");
                if (!System.IO.File.Exists(meta))
                    throw new FileNotFoundException("404 File not found: " + fileId + ".");
                // Only the item's own two files are removed; Drive also deletes a folder's
                // descendants, and it reports a missing id with GoogleApiException rather than
                // FileNotFoundException.
                System.IO.File.Delete(meta);
                System.IO.File.Delete(Path.Combine(DriveService.Pasta, fileId));
                return "";
            }
        }
    }
}
