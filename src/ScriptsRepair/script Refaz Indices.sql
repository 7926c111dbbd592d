USE [LanriLin]
GO
ALTER INDEX ALL ON [dbo].[versao] REBUILD
GO
ALTER INDEX ALL ON [dbo].[liberacao] REBUILD
GO
ALTER INDEX ALL ON [dbo].[ArquivosPreCompilar] REBUILD
GO
ALTER INDEX ALL ON [dbo].[notafiscal] REBUILD
GO
ALTER INDEX ALL ON [dbo].[EventosBackup] REBUILD
GO
ALTER INDEX ALL ON [dbo].[configuracoes] REBUILD
GO
ALTER INDEX ALL ON [dbo].[emitente] REBUILD
GO
ALTER INDEX ALL ON [dbo].[nfarquivos] REBUILD
GO
