-- Local store of the editor, built into Database/Etiquetas.db (the file that App.config's
-- SQLiteConnection names). Columns are named as the entity properties that BaseMT maps.
CREATE TABLE AtualizacaoLocal (
    Data TEXT,
    Tipo TEXT
);

CREATE TABLE CategoriaProduto (
    ID INTEGER PRIMARY KEY,
    Nome TEXT,
    Descricao TEXT,
    DataDisponivel DATETIME,
    Icone TEXT,
    DataCadastro DATETIME,
    DataUltimaAlteracao DATETIME,
    Ativo BOOLEAN NOT NULL DEFAULT 1
);

CREATE TABLE CategoriaTemplate (
    ID INTEGER PRIMARY KEY,
    Descricao TEXT,
    DataCadastro DATETIME,
    DataUltimaAlteracao DATETIME,
    Ativo BOOLEAN NOT NULL DEFAULT 1
);

CREATE TABLE TelaApresentacao (
    ID INTEGER PRIMARY KEY,
    Nome TEXT,
    Duracao INTEGER,
    InicioVigencia DATETIME,
    FimVigencia DATETIME,
    Imagem TEXT,
    ImagemDesktop BLOB,
    DataCadastro DATETIME,
    DataUltimaAlteracao DATETIME,
    Ativo BOOLEAN NOT NULL DEFAULT 1
);

-- Formato holds FormatoProdutoEnum's value; sizes are millimetres.
CREATE TABLE Produto (
    ID INTEGER PRIMARY KEY,
    Referencia TEXT NOT NULL,
    Nome TEXT NOT NULL,
    Formato INTEGER NOT NULL,
    CategoriaID INTEGER NOT NULL,
    Imagem TEXT,
    ImagemDesktop BLOB,
    ArquivoDownload TEXT,
    LoginID INTEGER NOT NULL DEFAULT 0,
    FolhaComprimento DECIMAL NOT NULL,
    FolhaAltura DECIMAL NOT NULL,
    FolhaMargemDireita DECIMAL NOT NULL,
    FolhaMargemEsquerda DECIMAL NOT NULL,
    FolhaMargemSuperior DECIMAL NOT NULL,
    FolhaMargemInferior DECIMAL NOT NULL,
    FolhaQuantidadeColunas INTEGER NOT NULL,
    FolhaQuantidadeLinhas INTEGER NOT NULL,
    EtiquetaComprimento DECIMAL NOT NULL,
    EtiquetaAltura DECIMAL NOT NULL,
    EtiquetaDistanciaEntreColunas DECIMAL NOT NULL,
    EtiquetaDistanciaEntreLinhas DECIMAL NOT NULL,
    DataCadastro DATETIME,
    DataUltimaAlteracao DATETIME,
    Ativo BOOLEAN NOT NULL DEFAULT 1
);

INSERT INTO CategoriaProduto (ID, Nome, Descricao, DataCadastro) VALUES
    (1, 'Etiquetas', 'Folhas de etiquetas adesivas', '2026-01-05 10:00:00'),
    (2, 'CD e DVD', 'Encartes e etiquetas para discos', '2026-01-05 10:00:00'),
    (3, 'Papelaria', 'Folhas inteiras', '2026-01-05 10:00:00');

INSERT INTO CategoriaTemplate (ID, Descricao, DataCadastro) VALUES
    (1, 'Escritório', '2026-01-05 10:00:00'),
    (2, 'Escola', '2026-01-05 10:00:00');

INSERT INTO TelaApresentacao (ID, Nome, Duracao, InicioVigencia, FimVigencia, Imagem, DataCadastro) VALUES
    (1, 'Boas-vindas', 5, '2026-01-01 00:00:00', '2026-01-31 23:59:59', 'boasvindas.png', '2026-01-01 00:00:00');

-- One row for each kind of sheet the editor treats differently.
INSERT INTO Produto (ID, Referencia, Nome, Formato, CategoriaID, FolhaComprimento, FolhaAltura,
    FolhaMargemDireita, FolhaMargemEsquerda, FolhaMargemSuperior, FolhaMargemInferior,
    FolhaQuantidadeColunas, FolhaQuantidadeLinhas, EtiquetaComprimento, EtiquetaAltura,
    EtiquetaDistanciaEntreColunas, EtiquetaDistanciaEntreLinhas, DataCadastro) VALUES
    (1, 'A4-3X7', 'Etiqueta A4 63 x 38 mm, 3 colunas e 7 linhas', 2, 1, 210, 297, 7, 7, 15, 15, 3, 7, 63, 38, 3, 0, '2026-01-05 10:00:00'),
    (2, 'CD-LIVRO', 'Encarte de CD em livreto, seis partes', 5, 2, 210, 297, 17, 17, 28, 29, 3, 2, 46, 120, 2, 0, '2026-01-05 10:00:00'),
    (3, 'A4-INTEIRA', 'Folha A4 inteira', 7, 3, 210, 297, 0, 0, 0, 0, 1, 1, 210, 297, 0, 0, '2026-01-05 10:00:00');
