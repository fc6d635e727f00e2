-- FraseForm's database: profiles (usuario and its configuracao) and session history.
-- Loading it again keeps the rows that exist.
CREATE DATABASE IF NOT EXISTS fraseform CHARACTER SET utf8mb4;
USE fraseform;

-- confEmotiv and confMouse are ';'-joined action codes; colours are Color.ToArgb values.
CREATE TABLE IF NOT EXISTS configuracao (
    idConfiguracao INT AUTO_INCREMENT PRIMARY KEY,
    confEmotiv VARCHAR(255) NOT NULL,
    confMouse VARCHAR(255) NOT NULL,
    tempoVarredura INT NOT NULL,
    corFundo INT NOT NULL,
    corLetra INT NOT NULL,
    tamanhoLetraBtn INT NOT NULL,
    tamanhoLetraTxt INT NOT NULL,
    tamanhoBordaBtn INT NOT NULL,
    fixarMouse BOOL NOT NULL,
    vocalizarLetra BOOL NOT NULL,
    vocalizarPalavra BOOL NOT NULL
);

CREATE TABLE IF NOT EXISTS usuario (
    idUsuario INT AUTO_INCREMENT PRIMARY KEY,
    idConfiguracao INT NOT NULL,
    nomeCompleto VARCHAR(255) NOT NULL,
    apelidoUsuario VARCHAR(255) NOT NULL,
    nomeTerapeuta VARCHAR(255) NOT NULL,
    dataNascimento DATE NOT NULL
);

CREATE TABLE IF NOT EXISTS historico_completo (
    idHistorico INT AUTO_INCREMENT PRIMARY KEY,
    idUsuario INT NOT NULL,
    logCompleto LONGTEXT NOT NULL
);

CREATE TABLE IF NOT EXISTS historico_resumido (
    idHistoricoResumido INT AUTO_INCREMENT PRIMARY KEY,
    idUsuario INT NOT NULL,
    tempoInicio DATETIME NOT NULL,
    tempoFinal DATETIME NOT NULL,
    nrAcertos INT NOT NULL,
    nrErros INT NOT NULL,
    nrQuebraLinha INT NOT NULL,
    idHistoricoCompleto INT NOT NULL,
    tempoVarredura INT NOT NULL
);

-- The starting profile, only while there is none: the built-in profile's values (its headset
-- slots, 1200 ms, black letters on light grey, read-aloud on), with sizes inside the Usuários
-- dialog's ranges.
INSERT INTO configuracao (confEmotiv, confMouse, tempoVarredura, corFundo, corLetra, tamanhoLetraBtn,
    tamanhoLetraTxt, tamanhoBordaBtn, fixarMouse, vocalizarLetra, vocalizarPalavra)
SELECT '1;0;3;0;2;0;0;0;0;0;0', '0;0', 1200, -986896, -16777216, 1, 1, 1, FALSE, TRUE, TRUE
FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM usuario);

INSERT INTO usuario (idConfiguracao, nomeCompleto, apelidoUsuario, nomeTerapeuta, dataNascimento)
SELECT LAST_INSERT_ID(), 'Usuário Padrão', 'Padrao', '', '1991-06-13'
FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM usuario);
