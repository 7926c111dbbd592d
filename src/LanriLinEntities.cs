/*
 * Gives access to seven entity sets through one object context and lets callers queue new entities
 * for insertion. Each set property builds its ObjectSet on first read and caches it, so later
 * reads return the same object. The AddTo methods hand an entity to the context under a named
 * entity set, which marks it as added; nothing is written to the database until SaveChanges runs
 * on this context. The three constructors differ only in how the connection is supplied, and all
 * use the same default container name.
 */
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;

namespace atualizadorNFeBasico {
    /// <summary>
    /// Entity Framework object context over the LanriLinModel tables; each set is created on
    /// first use and reused for the life of this context instance.
    /// </summary>
    public class LanriLinEntities : ObjectContext {
        /// <summary>
        /// Reads the connection string named LanriLinEntities from the application config file;
        /// the second argument is the default container name used to resolve entity set names.
        /// </summary>
        public
        LanriLinEntities ( ) : base("name=LanriLinEntities", "LanriLinEntities") {
        }
        /// <summary>
        /// Accepts either a full entity connection string or the "name=..." form used by the
        /// parameterless constructor.
        /// </summary>
        public
        LanriLinEntities ( string connectionString ) :
            base(connectionString, "LanriLinEntities") {
        }
        /// <summary>
        /// Uses a connection the caller already built, for example to share it across contexts.
        /// </summary>
        public
        LanriLinEntities ( EntityConnection connection ) :
            base(connection, "LanriLinEntities") {
        }
        /// <summary>
        /// Stays null until the versao property is first read, then holds the cached set.
        /// </summary>
        private ObjectSet<versao> _versao;
        public ObjectSet<versao>
        versao {
            get {
                // The string must match an entity set name in the LanriLinEntities container; a
                // mismatch surfaces as an exception on first access, not at construction.
                if ( _versao == null ) { _versao = CreateObjectSet<versao>("versao"); } return _versao;
            }
        }
        private ObjectSet<liberacao> _liberacao;
        public ObjectSet<liberacao>
        liberacao {
            get {
                if ( _liberacao == null ) { _liberacao = CreateObjectSet<liberacao>("liberacao"); } return _liberacao;
            }
        }
        private ObjectSet<ArquivosPreCompilar> _ArquivosPreCompilar;
        public ObjectSet<ArquivosPreCompilar>
        ArquivosPreCompilar {
            get {
                // Same lazy pattern as the other sets: create once, then reuse.
                if ( _ArquivosPreCompilar == null ) {
                    _ArquivosPreCompilar = CreateObjectSet<ArquivosPreCompilar>("ArquivosPreCompilar");
                }
                return _ArquivosPreCompilar;
            }
        }
        private ObjectSet<notafiscal> _notafiscal;
        public ObjectSet<notafiscal>
        notafiscal {
            get {
                if ( _notafiscal == null ) { _notafiscal = CreateObjectSet<notafiscal>("notafiscal"); }
                return _notafiscal;
            }
        }
        private ObjectSet<EventosBackup> _EventosBackup;
        public ObjectSet<EventosBackup>
        EventosBackup {
            get {
                if ( _EventosBackup == null ) { _EventosBackup = CreateObjectSet<EventosBackup>("EventosBackup"); }
                return _EventosBackup;
            }
        }
        private ObjectSet<configuracoes> _configuracoes;
        public ObjectSet<configuracoes>
        configuracoes {
            get {
                if ( _configuracoes == null ) { _configuracoes = CreateObjectSet<configuracoes>("configuracoes"); }
                return _configuracoes;
            }
        }
        private ObjectSet<emitente> _emitente;
        public ObjectSet<emitente>
        emitente {
            get {
                if ( _emitente == null ) { _emitente = CreateObjectSet<emitente>("emitente"); } return _emitente;
            }
        }
        /// <summary>
        /// AddObject resolves "versao" against the default container and puts the entity in the
        /// Added state; it reaches the database only on SaveChanges.
        /// </summary>
        public void
        AddToversao ( versao versao ) {
            AddObject("versao", versao);
        }
        public void
        AddToliberacao ( liberacao liberacao ) {
            AddObject("liberacao", liberacao);
        }
        public void
        AddToArquivosPreCompilar ( ArquivosPreCompilar arquivosPreCompilar ) {
            // A new ArquivosPreCompilar needs its id and nomeArquivo set, for example via
            // CreateArquivosPreCompilar, because nomeArquivo rejects null.
            AddObject("ArquivosPreCompilar", arquivosPreCompilar);
        }
        public void
        AddTonotafiscal ( notafiscal notafiscal ) {
            AddObject("notafiscal", notafiscal);
        }
        public void
        AddToEventosBackup ( EventosBackup eventosBackup ) {
            AddObject("EventosBackup", eventosBackup);
        }
        public void
        AddToconfiguracoes ( configuracoes configuracoes ) {
            AddObject("configuracoes", configuracoes);
        }
        public void
        AddToemitente ( emitente emitente ) {
            // Like the other AddTo methods, adding the same instance twice is not deduplicated
            // here; the context's tracking decides the outcome.
            AddObject("emitente", emitente);
        }
    }
}
