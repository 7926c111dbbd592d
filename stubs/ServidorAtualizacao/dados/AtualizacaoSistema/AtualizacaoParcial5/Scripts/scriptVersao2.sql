USE [LanriLin]
GO
INSERT INTO versao (versao, versaoAtualizacao) VALUES (2, 5)
GO
