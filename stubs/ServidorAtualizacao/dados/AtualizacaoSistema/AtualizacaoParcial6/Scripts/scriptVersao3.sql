USE [LanriLin]
GO
INSERT INTO versao (versao, versaoAtualizacao) VALUES (3, 5)
GO
