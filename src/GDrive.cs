/*
 * Wraps the Google Drive v3 API so backups can be uploaded to one named folder, and so old files
 * in it can be listed and deleted. SolicitarToken must run first, because it builds the
 * DriveService that every other method uses. After that, callers look up the folder with getFolder
 * (or create it with criarPastaDrive) and pass its id to uploadFile, getFilesFolder and
 * deleteFile. Errors in authentication and upload are logged as events and reported by the return
 * value, while the listing, creation and deletion calls let API exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Services;
using Google.Apis.Upload;

namespace atualizadorNFeBasico
{
    /// <summary>
    /// Envia os backups para a pasta BackupDrarazoAtualizador do Google Drive da conta autenticada.
    /// </summary>
    public class GDrive
    {
        /// <summary>
        /// clientID and secretID must be assigned before SolicitarToken, which passes them as the
        /// OAuth client secrets.
        /// </summary>
        public string clientID { get; set; }
        public string secretID { get; set; }

        /// <summary>
        /// This is the MIME type Drive uses to mark folders; the folder search and folder creation
        /// share it so that they agree.
        /// </summary>
        private const string tipoPasta = "application/vnd.google-apps.folder";
        /// <summary>
        /// This field is set only by a successful SolicitarToken call; every other method
        /// dereferences it, so calling them first throws NullReferenceException.
        /// </summary>
        private DriveService servico;

        /// <summary>
        /// Autentica com o clientID e o secretID; devolve null, com o motivo na lista de eventos, quando falha.
        /// </summary>
        public UserCredential SolicitarToken()
        {
            try
            {
                // .Result blocks until authorization finishes, and any failure arrives wrapped in
                // an AggregateException, which is why the catch reports the inner exception's
                // message.
                UserCredential credencial = GoogleWebAuthorizationBroker.AuthorizeAsync(
                    new ClientSecrets { ClientId = clientID, ClientSecret = secretID },
                    new[] { DriveService.Scope.Drive }, "user", CancellationToken.None).Result;
                servico = new DriveService(new BaseClientService.Initializer { HttpClientInitializer = credencial, ApplicationName = "atualizadorNFeBasico" });
                return credencial;
            }
            catch (Exception ex)
            {
                FuncoesGerais.adicionarEvento("Erro ao solicitar o token do Google Drive: " + (ex.InnerException ?? ex).Message);
                return null;
            }
        }

        public Google.Apis.Drive.v3.Data.File getFolder(string nomePasta)
        {
            FilesResource.ListRequest lista = servico.Files.List();
            // Single quotes in the name are backslash-escaped so they cannot end the query
            // literal, and folders in the trash are excluded.
            lista.Q = "mimeType = '" + tipoPasta + "' and name = '" + nomePasta.Replace("'", "\\'") + "' and trashed = false";
            // When several folders share the name, the first one returned wins; when there is
            // none, the result is null.
            return lista.Execute().Files.FirstOrDefault();
        }

        public Google.Apis.Drive.v3.Data.File criarPastaDrive()
        {
            // The folder is created in the Drive root with no existence check, so each call adds
            // another folder with the same name.
            return servico.Files.Create(new Google.Apis.Drive.v3.Data.File { Name = "BackupDrarazoAtualizador", MimeType = tipoPasta }).Execute();
        }

        public bool uploadFile(string caminhoArquivo, string idPasta)
        {
            try
            {
                using (FileStream arquivo = File.OpenRead(caminhoArquivo))
                {
                    Google.Apis.Drive.v3.Data.File novo = new Google.Apis.Drive.v3.Data.File { Name = Path.GetFileName(caminhoArquivo), Parents = new List<string> { idPasta } };
                    // Upload reports failure through the returned status instead of throwing, so
                    // both that status and the catch below log the reason and fall through to
                    // false.
                    IUploadProgress envio = servico.Files.Create(novo, arquivo, "application/zip").Upload();
                    if (envio.Status == UploadStatus.Completed)
                        return true;
                    FuncoesGerais.adicionarEvento("Falha ao enviar o backup para o Google Drive: " + envio.Exception?.Message);
                }
            }
            catch (Exception ex)
            {
                FuncoesGerais.adicionarEvento("Falha ao enviar o backup para o Google Drive: " + ex.Message);
            }
            return false;
        }

        public IList<Google.Apis.Drive.v3.Data.File> getFilesFolder(string idPasta)
        {
            FilesResource.ListRequest lista = servico.Files.List();
            // Only direct children of the folder that are not in the trash are listed.
            lista.Q = "'" + idPasta + "' in parents and trashed = false";
            return lista.Execute().Files;
        }

        public void deleteFile(string idArquivo)
        {
            // Drive's delete removes the file permanently instead of moving it to the trash.
            servico.Files.Delete(idArquivo).Execute();
        }
    }
}
