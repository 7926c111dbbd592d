USE [LanriLin]
GO
INSERT INTO versao (versao, versaoAtualizacao) VALUES (4, 6)
GO
