-- SOLNOREN database for PostgreSQL 15: every table and column that the program reads or writes, in plain
-- types, and the rows that the start needs. Tables are in alphabetical order. Flags are CHAR(1) 'S'/'N';
-- statuses are AB (open), BT (settled), CA (cancelled), MD (template order).

SET client_min_messages = warning;
-- The reports send dates as dd/MM/yyyy text.
SET DateStyle = 'ISO, DMY';
DO $$ BEGIN EXECUTE format('ALTER DATABASE %I SET DateStyle = %L', current_database(), 'ISO, DMY'); END $$;

-- T-SQL's isnull(a, b), which the given SQL calls.
CREATE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible
    LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';

-- T-SQL joins texts with +, which the given SQL does.
CREATE FUNCTION texto_mais_texto(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2';
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = texto_mais_texto);

CREATE TABLE CDBANCOS (
    CODBANCO integer PRIMARY KEY,
    DESCRICAO varchar(60)
);

CREATE TABLE CDCLIENTES (
    CODCLI integer PRIMARY KEY,
    RAZAOSOCIAL varchar(60),
    FANTASIA varchar(60),
    TIPOCLI integer,
    TIPOJURFIS char(1) DEFAULT 'F',
    CPF varchar(20),
    CNPJ varchar(20),
    RG varchar(20),
    IE varchar(20),
    ENDERECO varchar(60),
    NRCASA varchar(10),
    COMPLEMENTO varchar(60),
    BAIRRO varchar(40),
    CIDADE varchar(40),
    ESTADO char(2),
    CEP varchar(10),
    FONE varchar(20),
    FONE2 varchar(20),
    CELULAR varchar(20),
    EMAIL varchar(60),
    CONTATO varchar(60),
    ENDENTRG varchar(60),
    NRCASAENTR varchar(10),
    COMPLENTRG varchar(60),
    BAIRROENTRG varchar(40),
    CIDADEENTRG varchar(40),
    ESTADOENTRG char(2),
    CEPENTRG varchar(10),
    REFERENCIAENDERECO varchar(100),
    CODZONA integer,
    NRCARTAO varchar(20),
    DATAVALCARD varchar(7),
    DTNASC date,
    SALDO numeric(15,2) DEFAULT 0,
    LIMITE numeric(15,2) DEFAULT 0,
    PONTOS integer DEFAULT 0,
    PRODUTOR_RURAL char(1) DEFAULT 'N',
    INATIVO char(1) DEFAULT 'N',
    BLOQCLI char(1) DEFAULT 'N',
    BLOQCARTAO char(1) DEFAULT 'N'
);

-- A dependent customer buys on the credit of the customer he depends on.
CREATE TABLE CDCLIENTEDEPENDENTE (
    CODCLI integer,
    CODDEPENDENTES integer
);

CREATE TABLE CDCOLABORADORES (
    IDCDCOLABORADORES integer PRIMARY KEY,
    NOME varchar(60),
    INATIVO char(1) DEFAULT 'N'
);

-- The add-ons (products) that the items of a product group may take.
CREATE TABLE CDCOMPLEMENTOGRUPO (
    IDGRUPO integer,
    CODBARRA varchar(20)
);

CREATE TABLE CDCOMPOSICAO (
    CODBARRA_COMP varchar(20),
    CODBARRA_PROD varchar(20),
    QTDE numeric(15,3)
);

CREATE TABLE CDCONDFORMA (
    CODCOND integer,
    CODFORMA integer,
    DESC_COMISSAO numeric(15,4) DEFAULT 0
);

CREATE TABLE CDCONDPGTO (
    CODCOND integer PRIMARY KEY,
    DESCRICAO varchar(60),
    QTDPARC integer DEFAULT 1,
    VENC1 integer, VENC2 integer, VENC3 integer, VENC4 integer, VENC5 integer, VENC6 integer,
    VENC7 integer, VENC8 integer, VENC9 integer, VENC10 integer, VENC11 integer, VENC12 integer,
    PERACRESC numeric(15,4) DEFAULT 0,
    INATIVO char(1) DEFAULT 'N'
);

CREATE TABLE CDEMBALAGEM (
    IDEMBALAGEM integer,
    CODBARRA_EMBAL varchar(20),
    CODBARRA_PROD varchar(20),
    QTDE numeric(15,3)
);

CREATE TABLE CDENTREGADORES (
    IDENTREGADOR integer PRIMARY KEY,
    DESCRICAO varchar(60),
    OBS varchar(200),
    INATIVO char(1) DEFAULT 'N',
    PASS varchar(30)
);

CREATE TABLE CDESTOQUE (
    CODBARRA varchar(20),
    IDCDTIPOESTOQUE integer,
    QTDE numeric(15,3) DEFAULT 0
);

CREATE TABLE CDFORMAPGTO (
    CODFORMA integer PRIMARY KEY,
    DESCRICAO varchar(60),
    VERIFICASALDO char(1) DEFAULT 'N',
    PERMITE_TROCO char(1) DEFAULT 'N',
    CODOPERACAO integer,
    IDPLANOCONTASPEDVDA integer,
    IDCENTROCUSTOPEDVDA integer,
    INATIVO char(1) DEFAULT 'N'
);

-- Invoice forms (the form code of NFFAT).
CREATE TABLE CDFORMULARIOS (
    CODFORM integer PRIMARY KEY,
    MODELO varchar(20)
);

CREATE TABLE CDFORNECEDOR (
    CODFORN integer PRIMARY KEY,
    IDCDCOLABORADORES integer
);

CREATE TABLE CDGENEROS (
    CODGENERO integer PRIMARY KEY,
    DESCRICAO varchar(60)
);

CREATE TABLE CDGRUPOS (
    IDGRUPO integer,
    CODGENERO integer,
    CODGRUPO integer,
    GRUPO varchar(60)
);

-- The remote printers (kitchen, bar...) that production tickets go to.
CREATE TABLE CDIMP_REMOTA (
    CODIMP_REMOTA integer PRIMARY KEY,
    DESCRICAO varchar(60),
    INATIVO char(1) DEFAULT 'N'
);

CREATE TABLE CDOBSERVACAOPROD (
    CODOBSPROD integer PRIMARY KEY,
    DESCRICAO varchar(60)
);

CREATE TABLE CDOPERADORES (
    CODOPER integer PRIMARY KEY,
    NOME varchar(60)
);

CREATE TABLE CDPACOTESVENDAS (
    CODPACOTESVENDAS integer PRIMARY KEY,
    DESCRICAO varchar(60),
    INATIVO char(1) DEFAULT 'N'
);

-- Delivery types of an order.
CREATE TABLE CDPEDIDOTPENTR (
    CODTPENTR integer PRIMARY KEY,
    DESCRICAO varchar(60)
);

-- The remote printer of a product by its origin.
CREATE TABLE CDPRODUTOORIGEM (
    CODPROD integer,
    CODIMP_REMOTA integer
);

CREATE TABLE CDPRODUTOS (
    CODBARRA varchar(20) PRIMARY KEY,
    CODPROD integer,
    CODFABRIC varchar(20),
    CODCORREDOR integer,
    REFERENCIA varchar(20),
    DESCRICAO varchar(60),
    DESCRNF varchar(60),
    DESCRICAO_TECNICA text,
    UNIDADE varchar(6) DEFAULT 'UN',
    CODGENERO integer,
    CODGRUPO integer,
    CODSUBGRUPO integer,
    CODTIPOPRODUTO integer,
    PRECOCUST numeric(15,4) DEFAULT 0,
    PRECOVEND numeric(15,4) DEFAULT 0,
    ESTOATU numeric(15,3) DEFAULT 0,
    COMISSAO numeric(15,4) DEFAULT 0,
    PONTOS integer DEFAULT 0,
    CORREDOR varchar(20),
    ISS char(1) DEFAULT 'N',
    COMPOSICAO char(1) DEFAULT 'N',
    EMBALAGEM char(1) DEFAULT 'N',
    PEGAR_PESO char(1) DEFAULT 'N',
    CELULAR char(1) DEFAULT 'N',
    GARANTIA_QTDE integer DEFAULT 0,
    GARANTIA_PERIODO varchar(10),
    PESOBRUTO numeric(15,3) DEFAULT 0,
    PESOLIQUIDO numeric(15,3) DEFAULT 0,
    ALTURA numeric(15,2) DEFAULT 0,
    LARGURA numeric(15,2) DEFAULT 0,
    PROFUNDIDADE numeric(15,2) DEFAULT 0,
    TIPOMEDIDA varchar(6),
    PEDENRSERIE char(1) DEFAULT 'N',
    PEDERECEITA char(1) DEFAULT 'N',
    DIFEREICMS char(1) DEFAULT 'N',
    PERMITEVENDER char(1) DEFAULT 'S',
    COMBUSTIVEL char(1) DEFAULT 'N',
    CODIMP_REMOTA integer,
    EMPROMOCAO char(1) DEFAULT 'N',
    INATIVO char(1) DEFAULT 'N'
);

-- Delivery manifests: the orders of PEDIDOS_ROMANEIO go out with the driver IDENTREGADOR.
CREATE TABLE CDROMANEIO (
    CODROMANEIO integer PRIMARY KEY,
    DHEMISSAO timestamp,
    IDENTREGADOR integer,
    OBS varchar(200)
);

CREATE TABLE CDSUBGRUPOS (
    CODGENERO integer,
    CODGRUPO integer,
    CODSUBGRUPO integer,
    DESCRICAO varchar(60)
);

CREATE TABLE CDTABPRECOS (
    CODTABPRECO integer PRIMARY KEY,
    DESCRICAO varchar(60),
    PERCDESC numeric(15,4) DEFAULT 0,
    PERCACRES numeric(15,4) DEFAULT 0,
    INATIVO char(1) DEFAULT 'N'
);

-- The program's screens; stock movements carry the screen's id.
CREATE TABLE CDTELAS (
    IDTELAS integer PRIMARY KEY,
    NOME_TABELA varchar(40)
);

-- Order templates: whether an order of the template moves stock and posts to the finance.
CREATE TABLE CDTEMPLATEPEDIDO (
    CODTEMPLATE integer PRIMARY KEY,
    NOMETEMPLATE varchar(30),
    BAIXAESTOQUE char(1) DEFAULT 'N',
    LANCAFINANCEIRO char(1) DEFAULT 'N',
    INATIVO char(1) DEFAULT 'N'
);

-- The kinds of product; VENDE says whether the order screens may sell it.
CREATE TABLE CDTIPOPRODUTO (
    CODTIPOPRODUTO integer PRIMARY KEY,
    DESCRICAO varchar(40),
    VENDE char(1) DEFAULT 'S'
);

CREATE TABLE CDUNIDADES (
    UNIDADE varchar(6) PRIMARY KEY,
    PERMFRACIONAR char(1) DEFAULT 'N'
);

CREATE TABLE CDVENDEDORES (
    CODVENDEDOR integer PRIMARY KEY,
    IDCDCOLABORADORES integer,
    COMISSAO numeric(15,4) DEFAULT 0,
    DIA_PGTO integer,
    SENHA varchar(64),
    INATIVO char(1) DEFAULT 'N'
);

-- Delivery zones and their delivery fee.
CREATE TABLE CDZONAS (
    CODZONA integer PRIMARY KEY,
    DESCRICAO varchar(40),
    VLR_TXENTREGA numeric(15,2) DEFAULT 0,
    INATIVO char(1) DEFAULT 'N'
);

-- A customer's tab (comanda): HABILITADO 'S' open to sales, 'N' blocked; STATUS 1 open, another closed.
CREATE TABLE CMTCOMANDAS (
    CODCOMANDA integer PRIMARY KEY,
    HABILITADO char(1),
    STATUS integer
);

-- The items on a tab; STATUS 1 open, 3 in billing. A package's products share an IDEMBALAGEM.
CREATE TABLE CMTCOMANDAVDA (
    ID integer PRIMARY KEY,
    CODCOMANDA integer,
    CODBARRA varchar(20),
    CODVENDEDOR integer,
    DATA date,
    HORA time,
    TERMINAL integer,
    STATUS integer,
    PRECOVENDA numeric(15,4) DEFAULT 0,
    QTDE numeric(15,3) DEFAULT 0,
    VLRTOTAL numeric(15,2) DEFAULT 0,
    DTMOVTO date,
    LUGARMESA integer,
    NRPESSOAS integer,
    IDMONTAGEM integer,
    IDEMBALAGEM integer,
    CODBARRA_EMBALAGEM varchar(20)
);

CREATE TABLE CREDITO_CLI (
    IDCREDITOCLI integer PRIMARY KEY,
    CODCLI integer,
    CODUSUARIO integer,
    DTEMISSAO timestamp,
    BARRACREDITO varchar(30),
    VLRCREDITO numeric(15,2) DEFAULT 0,
    DTVALIDADE date,
    STATUS char(2) DEFAULT 'AB'
);

-- The returned items behind a customer's credit.
CREATE TABLE CREDITO_CLI_ITEM (
    IDCREDITOCLI_ITEM integer PRIMARY KEY,
    IDCREDITOCLI integer,
    CODBARRA varchar(20),
    QTDE numeric(15,3) DEFAULT 0,
    VALOR numeric(15,2) DEFAULT 0
);

-- The line data of a mobile phone sold in an order item.
CREATE TABLE DADOS_CELULAR (
    IDDADOS_CELULAR integer PRIMARY KEY,
    CODPACOTESVENDAS integer,
    NUMERO varchar(20),
    IMEI varchar(20),
    ICCID varchar(20),
    CODBARRA varchar(20),
    CODPEDIDO integer,
    CODPEDIDOITEM integer
);

CREATE TABLE EMPRESA (
    CODLOJA integer PRIMARY KEY,
    RAZAOSOCIAL varchar(60),
    FANTASIA varchar(60),
    CNPJ varchar(20),
    IE varchar(20),
    ENDERECO varchar(60),
    BAIRRO varchar(40),
    CIDADE varchar(40),
    ESTADO char(2),
    CEP varchar(10),
    FONE varchar(20),
    NRCASA varchar(10),
    EMAIL varchar(60),
    FAX varchar(20),
    IM varchar(20)
);

-- Key counters of the framework's GeneratorID.
-- What the users did that must be kept (the receivables an order's change deleted...).
CREATE TABLE HISTORICO (
    IDHISTORICO integer PRIMARY KEY,
    DHINCLUSAO timestamp,
    CODUSUARIO integer,
    MODULO varchar(20),
    OBS varchar(300)
);

CREATE TABLE IDCONTROL (
    NOMETABELA varchar(40) PRIMARY KEY,
    VALORID integer NOT NULL
);

CREATE TABLE LANC_CHEQUES (
    IDLANCCHEQUES integer PRIMARY KEY,
    IDLANCFIN integer,
    CODBANCO varchar(10),
    AGENCIA varchar(10),
    CTACORRENTE varchar(20),
    NRCHEQUE varchar(20),
    DTALTER date,
    HRALTER time
);

-- Receivable and payable titles; IDREF is the document of the screen IDLANCTELAS ('P': orders), and the payment
-- of an order points at its PEDIDOFORMAPGTO row (IDREF_FORMA).
CREATE TABLE LANC_FIN (
    IDLANCFIN integer PRIMARY KEY,
    IDLANCTELAS char(1),
    IDREF integer,
    IDREF_FORMA integer,
    CODLOJA integer,
    CODFORN integer,
    CODVENDEDOR integer,
    CODCLI integer,
    CODFORMA integer,
    NRSEQPARC integer,
    NRTITULO varchar(20),
    HISTORICO varchar(100),
    CODOPERACAO integer,
    TIPOTRANS char(1),
    STATUS char(2) DEFAULT 'AB',
    DTENTRADA date,
    DTEMISSAO date,
    DTVENC_INICIAL date,
    DTVENC date,
    VLRTITULO numeric(15,2) DEFAULT 0,
    VLR_SEMTXADM numeric(15,2),
    VLRPAGO numeric(15,2) DEFAULT 0,
    VLRINICIAL numeric(15,2) DEFAULT 0,
    PERJUROS numeric(15,4) DEFAULT 0,
    VLRJUROS numeric(15,2) DEFAULT 0,
    DTALTER date,
    HRALTER time
);

CREATE TABLE LANC_FIN_RATEIOS (
    IDLANCRATEIOS integer PRIMARY KEY,
    IDLANCFIN integer,
    IDCUSTO integer,
    IDPLANOCONTAS integer,
    VLRRATEIO numeric(15,2) DEFAULT 0,
    DTALTER date,
    HRALTER time
);

-- Stock movements written by the framework's AlterarEstoque.
CREATE TABLE MOVESTOQUE (
    IDMOVESTOQUE integer PRIMARY KEY,
    CODBARRA varchar(20),
    IDCDTIPOESTOQUE integer,
    QTDE numeric(15,3),
    OBS varchar(200),
    IDTELAS integer,
    IDREF integer,
    CODUSUARIO integer,
    DTMOVIMENTO timestamp
);

-- Invoices issued (NFFAT, by form and number) and their items; QTD_DEVOLVIDA is what the customer returned.
CREATE TABLE NFFAT (
    IDNFFAT integer PRIMARY KEY,
    CODFORM integer,
    MODELOFORM varchar(20),
    CODNOTA integer,
    CODCLI integer,
    STATUS char(2) DEFAULT 'AB',
    TOTVLRNOTA numeric(15,2) DEFAULT 0,
    OBSNOTA varchar(200),
    TOTVLRDESC numeric(15,2) DEFAULT 0,
    TOTVLRACRES numeric(15,2) DEFAULT 0
);

CREATE TABLE NFFATITEM (
    IDNFFATITEM integer PRIMARY KEY,
    IDNFFAT integer,
    CODBARRA varchar(20),
    QTDE numeric(15,3) DEFAULT 0,
    PRECOVEND numeric(15,4) DEFAULT 0,
    VLRTOTAL numeric(15,2) DEFAULT 0,
    QTD_DEVOLVIDA numeric(15,3) DEFAULT 0
);

CREATE TABLE PARAM_COMPRAS (
    IDCDTIPOESTOQUE integer DEFAULT 0
);

CREATE TABLE PARAM_FINANCEIRO (
    CODCENTROCUSTOCOMISSAO integer,
    CODFORMAPGTOCOMISSAO integer,
    CODOPERFINANCOMISSAO integer,
    CODPLANOCONTASCOMISSAO integer,
    DEFINEDATAVENCDIANAOUTIL char(1) DEFAULT 'P',
    PERCENTUALJUROS numeric(15,4) DEFAULT 0
);

CREATE TABLE PARAM_GERAL (
    ALTERAESTOQUESERVICO char(1) DEFAULT 'N',
    COD_FORMACREDITO integer,
    CODFORMAPGTOCHEQUE integer,
    CODFORMAPGTODINHEIRO integer,
    DESCONTOMAXIMOPERMITIDO numeric(15,4) DEFAULT 0,
    DESCONTOMAXIMOPERMITIDOPRODRURAL numeric(15,4) DEFAULT 0,
    DIGITSPERCENTUAL integer DEFAULT 2,
    DIGITSPRECOCUSTO integer DEFAULT 2,
    DIGITSPRECOVENDA integer DEFAULT 2,
    DIGITSQTDE integer DEFAULT 3,
    DIGITSVALOR integer DEFAULT 2,
    PATHIMPREMOTA varchar(200),
    TIPOIMPREMOTA integer DEFAULT 0
);

-- One row a station, by the IdentificadorPV of its Config.xml.
CREATE TABLE PARAM_IDENTIFICACAO (
    IDENTIFICADORPV integer PRIMARY KEY,
    PONTOVENDA integer,
    IDORIGEM integer
);

CREATE TABLE PARAM_PDV (
    PDV integer,
    PDVNF integer
);

CREATE TABLE PARAM_PDVGERAL (
    CABECALHONAOFISCAL varchar(200),
    PESOMAXIMOBALANCA numeric(15,3) DEFAULT 0,
    RODAPENAOFISCAL varchar(200)
);

CREATE TABLE PARAM_VENDAS (
    CHECALIMITECLIENTE char(1) DEFAULT 'N',
    CHECAR_ESTOQUE char(1) DEFAULT 'N',
    CHECARESTQPEDVENDA char(1) DEFAULT 'N',
    CRED_OBEDECE_PRECO_VIGENTE char(1) DEFAULT 'N',
    CRED_QTD_DIAS_VALIDADE integer DEFAULT 30,
    DATAMOVIMENTO date,
    DUALQTDEAVANCO integer DEFAULT 5,
    DUALQTDELINHA integer DEFAULT 48,
    EXIGIRSENHAADMALTERARPRECOVENDA char(1) DEFAULT 'N',
    HORAMOVIMENTO timestamp,
    IDCDTIPOESTOQUE integer DEFAULT 0,
    ITBINA varchar(100),
    LANCAPEDIDONOFINANCEIRO char(1) DEFAULT 'N',
    MOSTRA_CUSTO char(1) DEFAULT 'N',
    PATHCARNEPERSONALIZADO varchar(200),
    PATHPEDPERSONALIZADO varchar(200),
    PATHREPORTCARNE varchar(200),
    PED_BLOQITEM_SEMESTOQ char(1) DEFAULT 'N',
    PEDIDOALTERAESTOQUE char(1) DEFAULT 'N',
    PEDIDOINSTALABALANCA char(1) DEFAULT 'N',
    PEDIDOINTERIMPRNF varchar(100),
    PEDIDOITPORTA varchar(100),
    PEDIDOPEDESENHAVENDEDOR char(1) DEFAULT 'N',
    PEDIDOPORTABALANCA varchar(20),
    PEDIDOTIPOBALANCA integer DEFAULT 0,
    PEDIDOTIPOMONTAGEMITEM integer DEFAULT 0,
    PERMITECADASTROCLIENTE char(1) DEFAULT 'S',
    REPCREDDEVPERSONALIZADO varchar(200),
    REPORTCREDITODEVOLUCAO varchar(200),
    REPORTPEDCORP varchar(200),
    REPORTPEDDELIVERY varchar(200),
    REPROMANEIOENTREGA varchar(200),
    TIPOCOMISSAO integer DEFAULT 0,
    TIPOSEPARACAOPRODUCAO integer DEFAULT 0,
    TRUNCAR_VLR_PROD char(1) DEFAULT 'N',
    USACARNEPERSONALIZADO char(1) DEFAULT 'N',
    USACMT char(1) DEFAULT 'N',
    USAIDENTIFICADORCHAMADA char(1) DEFAULT 'N',
    USAPEDPERSONALIZADO char(1) DEFAULT 'N',
    USAREPCREDDEVPERSONALIZADO char(1) DEFAULT 'N',
    USATABPRECOS char(1) DEFAULT 'N'
);

CREATE TABLE PEDIDO (
    CODPEDIDO integer PRIMARY KEY,
    CODCLI integer,
    STATUS char(2) DEFAULT 'AB',
    DTEMISSAO date,
    HREMISSAO time,
    DTENTREGA timestamp,
    HRENTREGA timestamp,
    CODFORMA integer,
    CODCOND integer,
    VLRDESC numeric(15,2) DEFAULT 0,
    VLRACRES numeric(15,2) DEFAULT 0,
    VLRPGTOTXENTREGA numeric(15,2) DEFAULT 0,
    CODTPENTR integer,
    VLRTOTAL numeric(15,2) DEFAULT 0,
    OBS varchar(200),
    PERDESC numeric(15,4) DEFAULT 0,
    PERACRES numeric(15,4) DEFAULT 0,
    CODUSUARIO integer,
    NOMECOMPT varchar(60),
    IDPEDPROPORIGEM integer,
    VLRPAGO numeric(15,2) DEFAULT 0,
    TROCO numeric(15,2) DEFAULT 0,
    IDENTREGADOR integer,
    CODZONA integer,
    CODPEDIDOWEB integer,
    DTMOVTO date,
    CODTABPRECO integer,
    STATUSMOVIMENTACAO integer,
    IMPORTACAO char(1) DEFAULT 'N',
    DESC_COMISSAO numeric(15,4) DEFAULT 0,
    MODELO char(1) DEFAULT 'N',
    DESCRICAO_MODELO varchar(60),
    CODTEMPLATE integer,
    TIPODESCONTO integer DEFAULT 0,
    CLIENTEPRODRURAL char(1) DEFAULT 'N',
    CONJUNTODIFEREICMS char(1) DEFAULT 'N',
    BAIXAR_ESTOQUE_BAIXA_PEDIDO integer DEFAULT 0,
    VERSAO_MODULO varchar(20),
    DTBAIXA timestamp,
    CODREDUZIDO_IFOOD varchar(20)
);

-- An order's own delivery address, which the delivery list reads as P.ENDERECO, P.COMPLEMENTO and P.BAIRRO, is
-- written by nothing in the tree: it reads as none, so the customer's address stands. Being functions of the row
-- (computed fields) and not columns, they leave ENDERECO, COMPLEMENTO and BAIRRO unqualified in the queries that
-- join PEDIDO with CDCLIENTES the customer's.
CREATE FUNCTION ENDERECO(PEDIDO) RETURNS varchar LANGUAGE sql IMMUTABLE AS 'SELECT NULL::varchar';
CREATE FUNCTION COMPLEMENTO(PEDIDO) RETURNS varchar LANGUAGE sql IMMUTABLE AS 'SELECT NULL::varchar';
CREATE FUNCTION BAIRRO(PEDIDO) RETURNS varchar LANGUAGE sql IMMUTABLE AS 'SELECT NULL::varchar';

CREATE TABLE PEDIDOFORMAPGTO (
    IDPEDIDOFORMAPGTO integer PRIMARY KEY,
    CODPEDIDO integer,
    CODFORMA integer,
    CODCOND integer,
    VLRFORMAPGTO numeric(15,2) DEFAULT 0,
    VLRFORMAPGTO_USER numeric(15,2) DEFAULT 0,
    CODADMINISTRADORA integer
);

CREATE TABLE PEDIDOITEM (
    CODPEDIDOITEM integer,
    CODPEDIDO integer,
    CODBARRA varchar(20),
    CODPROD integer,
    CODGENERO integer,
    CODGRUPO integer,
    CODSUBGRUPO integer,
    DESCRICAO varchar(60),
    UNIDADE varchar(6),
    QTDE numeric(15,3) DEFAULT 0,
    PRECOCUST numeric(15,4) DEFAULT 0,
    PRECOVEND numeric(15,4) DEFAULT 0,
    -- The unit price and the total before the item's discount and surcharge, as the order reports print them.
    PRECOVENDBRUTO numeric(15,4) GENERATED ALWAYS AS (CASE WHEN QTDE = 0 THEN 0 ELSE ROUND((TOTALITEM + VLRDESC - VLRACRES) / QTDE, 4) END) STORED,
    PRECOVENDORIG numeric(15,4) DEFAULT 0,
    PERDESC numeric(15,4) DEFAULT 0,
    VLRDESC numeric(15,4) DEFAULT 0,
    PERACRES numeric(15,4) DEFAULT 0,
    VLRACRES numeric(15,2) DEFAULT 0,
    TOTALITEMBRUTO numeric(15,2) GENERATED ALWAYS AS (TOTALITEM + VLRDESC - VLRACRES) STORED,
    TOTALITEM numeric(15,2) DEFAULT 0,
    CODVENDEDOR integer,
    OBS varchar(200),
    STATUS char(2) DEFAULT 'AB',
    COMISSAO numeric(15,4) DEFAULT 0,
    QTD_DEVOLVIDA numeric(15,3) DEFAULT 0,
    MONTAGEM char(1) DEFAULT 'N',
    RECEITA varchar(60),
    NRSERIE varchar(60),
    IDMONTAGEM integer DEFAULT 0,
    CODTABPRECO integer,
    DESCONTOLIBERADO numeric(15,4) DEFAULT 0,
    DIFEREICMS char(1) DEFAULT 'N',
    PONTOS integer DEFAULT 0,
    PRECOVENDMODIFICADO char(1) DEFAULT 'N'
);

-- The add-ons (extra products) sold with an order item.
CREATE TABLE PEDIDOITEMCOMPLEMENTO (
    CODPEDIDOITEMCOMPLEMENTO integer PRIMARY KEY,
    CODPEDIDOITEM integer,
    CODBARRA varchar(20),
    DESCRICAO varchar(60),
    QUANTIDADE numeric(15,3) DEFAULT 0,
    PRECO numeric(15,4) DEFAULT 0,
    PRECOTOTAL numeric(15,2) DEFAULT 0
);

-- Where an order stands on its way to the customer (in production, out for delivery...).
CREATE TABLE PEDIDOSTATUS (
    IDSTATUSPEDIDO integer PRIMARY KEY,
    DESCRICAO varchar(60),
    INATIVO char(1) DEFAULT 'N'
);

CREATE TABLE PEDIDOS_ROMANEIO (
    CODROMANEIO integer,
    CODPEDIDO integer
);

-- Proposals imported into an order.
CREATE TABLE PEDIDOSPROP (
    IDPEDIDOSPROP integer PRIMARY KEY,
    CODPEDIDO integer,
    CODPROPOSTA integer
);

-- Where an order or proposal came from; DESCRICAO is the name of enmPedidoOrigem.
CREATE TABLE PEDPROPORIGEM (
    IDPEDPROPORIGEM integer PRIMARY KEY,
    DESCRICAO varchar(40)
);

CREATE TABLE PROPOSTA (
    CODPROPOSTA integer PRIMARY KEY,
    DTEMISSAO date,
    DTVALIDADE date,
    CODCLI integer,
    CODCOND integer,
    CODFORMA integer,
    VLRTOTAL numeric(15,2) DEFAULT 0,
    PERDESC numeric(15,4) DEFAULT 0,
    VLRDESC numeric(15,2) DEFAULT 0,
    PERACRES numeric(15,4) DEFAULT 0,
    VLRACRES numeric(15,2) DEFAULT 0,
    OBS varchar(200),
    STATUS char(2) DEFAULT 'AB',
    CODUSUARIO integer,
    NOMECOMPT varchar(60),
    IDPEDPROPORIGEM integer,
    IMPORTACAO char(1) DEFAULT 'N',
    CODTABPRECO integer
);

CREATE TABLE PROPOSTAITEM (
    CODPROPOSTAITEM integer PRIMARY KEY,
    CODPROPOSTA integer,
    CODBARRA varchar(20),
    CODPROD integer,
    CODGENERO integer,
    CODGRUPO integer,
    CODSUBGRUPO integer,
    DESCRICAO varchar(60),
    UNIDADE varchar(6),
    QTDE numeric(15,3) DEFAULT 0,
    QTDERECEBIDA numeric(15,3) DEFAULT 0,
    PRECOCUST numeric(15,4) DEFAULT 0,
    PRECOVEND numeric(15,4) DEFAULT 0,
    PRECOVENDORIG numeric(15,4) DEFAULT 0,
    TOTALITEM numeric(15,2) DEFAULT 0,
    OBS varchar(200),
    STATUS char(2) DEFAULT 'AB',
    BAIXADO char(1) DEFAULT 'N',
    PERDESC numeric(15,4) DEFAULT 0,
    VLRDESC numeric(15,4) DEFAULT 0,
    PERACRES numeric(15,4) DEFAULT 0,
    VLRACRES numeric(15,2) DEFAULT 0,
    CODVENDEDOR integer
);

CREATE TABLE TIPOCLIENTE (
    TIPOCLI integer PRIMARY KEY,
    DESCRICAO varchar(60),
    PERDESC numeric(15,4) DEFAULT 0
);

CREATE TABLE USR_ACCESS (
    IDACCESS integer PRIMARY KEY,
    ACCESS_ADDRESS varchar(200)
);

CREATE TABLE USR_PERMISSIONS (
    IDACCESS integer,
    IDPROFILE integer
);

-- Users of the login; PASSWORD is the hex SHA-256 of the password (Draberix.Security.Criptografy).
CREATE TABLE USR_USERS (
    IDUSER integer PRIMARY KEY,
    USER_NAME varchar(40) UNIQUE,
    PASSWORD varchar(64),
    IDPROFILE integer,
    IDCDCOLABORADORES integer,
    ADMINISTRADOR char(1) DEFAULT 'N',
    INATIVO char(1) DEFAULT 'N'
);

-- An order imported into a sale of the point of sale (VDAPDV).
CREATE TABLE VDAIMPORTACAO (
    IDREF integer,
    IDVDAPDV integer
);

CREATE TABLE VDAPDV (
    IDVDAPDV integer PRIMARY KEY,
    CODPDV integer,
    CODOPER integer,
    COO integer,
    DHEMISSAO timestamp,
    DTEMISSAO date,
    CANCELADO char(1) DEFAULT 'N',
    VLRDESC numeric(15,2) DEFAULT 0,
    VLRACRES numeric(15,2) DEFAULT 0,
    VLRCOMPRA numeric(15,2) DEFAULT 0,
    VLRPAGO numeric(15,2) DEFAULT 0,
    VLRTROCO numeric(15,2) DEFAULT 0,
    VLRTOTAL numeric(15,2) DEFAULT 0,
    CLI_NOME varchar(60)
);

-- The items of a point-of-sale sale; QTD_DEVOLVIDA is what the customer returned.
CREATE TABLE VDAPDVITEM (
    IDVDAPDVITEM integer PRIMARY KEY,
    IDVDAPDV integer,
    CODBARRA varchar(20),
    QTDE numeric(15,3) DEFAULT 0,
    PRECOVENDA numeric(15,4) DEFAULT 0,
    TOTALITEM numeric(15,2) DEFAULT 0,
    QTD_DEVOLVIDA numeric(15,3) DEFAULT 0
);

-- The customers' phones by their digits, as the caller ID gives them and the order screens look them up.
CREATE VIEW VW_FONESCLIENTES AS
    SELECT CODCLI, regexp_replace(FONE, '[^0-9]', '', 'g') AS FONE FROM CDCLIENTES WHERE FONE IS NOT NULL AND FONE <> ''
    UNION SELECT CODCLI, regexp_replace(FONE2, '[^0-9]', '', 'g') FROM CDCLIENTES WHERE FONE2 IS NOT NULL AND FONE2 <> ''
    UNION SELECT CODCLI, regexp_replace(CELULAR, '[^0-9]', '', 'g') FROM CDCLIENTES WHERE CELULAR IS NOT NULL AND CELULAR <> '';

-- The rows that the start needs: the parameters (the receipt printer is a Daruma on COM1), the company, the stock
-- screen, the order origins and one user,
-- ADMIN with the password admin.
INSERT INTO PARAM_COMPRAS DEFAULT VALUES;
INSERT INTO PARAM_FINANCEIRO DEFAULT VALUES;
INSERT INTO PARAM_GERAL (COD_FORMACREDITO, CODFORMAPGTOCHEQUE, CODFORMAPGTODINHEIRO) VALUES (99, 2, 1);
INSERT INTO PARAM_IDENTIFICACAO (IDENTIFICADORPV, PONTOVENDA, IDORIGEM) VALUES (0, 1, 1);
INSERT INTO PARAM_PDV (PDV, PDVNF) VALUES (1, 1);
INSERT INTO PARAM_PDVGERAL (CABECALHONAOFISCAL, RODAPENAOFISCAL) VALUES ('', '');
INSERT INTO PARAM_VENDAS (DATAMOVIMENTO, HORAMOVIMENTO, PEDIDOINTERIMPRNF, PEDIDOITPORTA)
    VALUES (CURRENT_DATE, '2000-01-01 00:00:00', 'DARUMA', 'COM1');
INSERT INTO EMPRESA (CODLOJA, RAZAOSOCIAL, FANTASIA) VALUES (1, 'EMPRESA', 'EMPRESA');
INSERT INTO CDTELAS (IDTELAS, NOME_TABELA) VALUES (11, 'PEDIDOITEM');
INSERT INTO PEDPROPORIGEM (IDPEDPROPORIGEM, DESCRICAO) VALUES (1, 'DIRETO'), (2, 'Web');
-- The functions whose use the delivery screen asks a permission for, granted to ADMIN's profile.
INSERT INTO USR_ACCESS (IDACCESS, ACCESS_ADDRESS) VALUES
    (1, 'SOLNOREN.Menus.Modulo.Pedidos.Baixar Pedido'), (2, 'SOLNOREN.Formulários.Pedido Delivery.Editar Pedido');
INSERT INTO USR_PERMISSIONS (IDACCESS, IDPROFILE) VALUES (1, 1), (2, 1);
INSERT INTO USR_USERS (IDUSER, USER_NAME, PASSWORD, IDPROFILE, ADMINISTRADOR)
    VALUES (1, 'ADMIN', '8C6976E5B5410415BDE908BD4DEE15DFB167A9C873FC4BB8A81F6F2AB448A918', 1, 'S');
