/*
 * Declares the enumerations used by the fiscal-document models: codes for generic tables, search
 * and sort fields for each record list, printers, payment kinds, events and the NF-e schema
 * versions. Most members carry a Description whose text is data rather than documentation: a
 * generic-table code, a placeholder tag, or three semicolon-separated parts giving an entity, a
 * field and a display label. The parts are padded with spaces around the semicolons, so each piece
 * has to be trimmed after a split. The simpler record pairs (cliente, fornecedor, transportadora,
 * vendedor, produto, emitente, Inutilizacao) repeat the same members and texts in their FilterBy
 * and OrderBy enums, while the NF-e pairs differ.
 */
using System;
using System.ComponentModel;
using Modelos;

namespace ValdeLix.Modelos.SELVARO {
    #region TagInstrução

    /// <summary>
    /// Each Description holds a placeholder in (%...%) form followed by two further names,
    /// separated by semicolons; the spacing varies between members (nNF has no space before its
    /// first semicolon), so the parts must be trimmed after splitting.
    /// </summary>
    public enum TagInstrucaoSW {

        [Description("(%nNF%); NumeroDocumento; BoletoSW")]
        nNF,
        [Description("(%DtVencimento%) ; DataVencimento; BoletoSW")]
        DtVencimento,
        [Description("(%Valor%) ; Valor; BoletoSW")]
        Valor
    }

    #endregion

    #region tabelas genéricas

    /// <summary>
    /// Values are pinned explicitly from 0 to 37 with no gaps, so they do not depend on member
    /// order; a new table should take 38, because reusing a number would give two members one value
    /// and converting that number back yields only one of them. The Description is the table's
    /// short code, mostly an NF-e tag such as indPag or modFrete.
    /// </summary>
    public enum TabelasGenericas {

        [Description("CFOP")]
        CFOP = 0,
        [Description("natOp")]
        NATUREZAOPERACAO = 1,
        [Description("indPag")]
        FORMAPAGAMENTO = 2,
        [Description("mod")]
        MODELODOCUMENTO = 3,
        [Description("tpNF")]
        TIPODOCUMENTOFISCAL = 4,
        [Description("tpImp")]
        FORMATOIMPRESSAO = 5,
        [Description("tpEmis")]
        FORMAEMISSAO = 6,
        [Description("finNFe")]
        FINALIDADEEMISSAO = 7,
        [Description("modFrete")]
        MODALIDADEFRETE = 8,
        /// <summary>
        /// The v2 variants (modFreteV2 here, CSTPISv2 and CSTCOFINSv2 below) are separate tables
        /// with their own numbers, kept apart from the plain codes for the same fields.
        /// </summary>
        [Description("modFreteV2")]
        MODALIDADEFRETE_NFe2 = 9,
        [Description("ICMSRegime")]
        ICMSREGIME = 10,
        [Description("ICMSTributacao")]
        ICMSTRIBUTACAO = 11,
        [Description("CSTICMS")]
        TRIBUTACAOICMS = 12,
        [Description("CSTIPI")]
        TRIBUTACAOIPI = 13,
        [Description("CSTPIS")]
        TRIBUTACAOPIS = 14,
        [Description("CSTCOFINS")]
        TRIBUTACAOCOFINS = 15,
        [Description("CSTPISv2")]
        TRIBUTACAOPIS_NFe2 = 16,
        [Description("CSTCOFINSv2")]
        TRIBUTACAOCOFINS_NFe2 = 17,
        [Description("orig")]
        ORIGEMMERCADORIA = 18,
        [Description("tipocalculo")]
        TIPOCALCULOTRIBUTARIO = 19,
        [Description("modBC")]
        MODALIDADEBC = 20,
        [Description("modBCST")]
        MODALIDADEBCST = 21,

        [Description("tpOp")]
        TIPOOPERACAOVEICULO = 22,
        [Description("condVeic")]
        CONDICAOVEICULO = 23,

        [Description("tpArma")]
        TIPOARMADEFOGO = 24,

        [Description("indProc")]
        INDICADORORIGEMPROCESSO = 25,
        [Description("tipoproduto")]
        TIPOPRODUTO = 26,
        [Description("tipodocumento")]
        TIPODOCUMENTO = 27,
        [Description("CRT")]
        CRT = 28,

        [Description("tpRest")]
        RESTRICAOVEICULO = 29,
        [Description("espVeic")]
        ESPECIEVEICULO = 30,
        [Description("cCorDENATRAN")]
        CORDENATRANVEICULO = 31,
        [Description("cListServ")]
        LISTASERVICOS = 32,
        [Description("cSitTrib")]
        TRIBUTACAOISSQN = 33,
        [Description("motDesICMS")]
        ICMSMOTIVODESONERACAO = 34,

        [Description("idDest")]
        INDICADORDESTINOOPERACAO = 35,
        [Description("indPres")]
        INDICADORPRESENCA = 36,
        [Description("indIEDest")]
        INDICADORINSCRICAOESTADUAL = 37
    }

    #endregion

    #region Filter By

    /// <summary>
    /// The parts give the entity NFe, the field (nNF for the number, dEmi for the emission date,
    /// codNFeStatus for the status code) and a label whose words are joined by underscores.
    /// </summary>
    public enum nfeFilterBy {

        [Description("NFe ; nNF ; Número")]
        Número,
        [Description("NFe ; serie ; Série")]
        Série,
        [Description("NFe ; dEmi ; Data_Emissão")]
        DataEmissao,
        [Description("NFe ; codNFeStatus ; Status")]
        Status,
        [Description("NFe ; CNPJCPF ; CNPJ_CPF_Destinatário")]
        CnpjCpfDestinatario,
        [Description("NFe ; UF ; UF_Destinatário")]
        UfDestinatario,
        [Description("NFe ; danfeimpresso ; Danfe_Impresso")]
        DanfeImpresso,
        [Description("NFe ; chNFe ; Chave_Acesso")]
        ChaveAcesso
    }

    /// <summary>
    /// Same layout as nfeFilterBy but for the NFeFornecedor entity, with two extra fields,
    /// codMDeStatus and NSU.
    /// </summary>
    public enum nfeFornecedorFilterBy {

        [Description("NFeFornecedor ; nNF ; Número")]
        Número,
        [Description("NFeFornecedor ; serie ; Série")]
        Série,
        [Description("NFeFornecedor ; dEmi ; Data_Emissão")]
        DataEmissao,
        [Description("NFeFornecedor ; codNFeStatus ; Status")]
        Status,
        [Description("NFeFornecedor ; codMDeStatus ; Status_Manifestação")]
        StatusMDe,
        [Description("NFeFornecedor ; CNPJCPF ; CNPJ_CPF_Emitente")]
        CnpjCpfDestinatario,
        [Description("NFeFornecedor ; UF ; UF_Emitente")]
        UfEmitente,
        [Description("NFeFornecedor ; NSU ; NSU")]
        NSU,
        [Description("NFeFornecedor ; chNFe ; Chave_Acesso")]
        ChaveAcesso
    }

    /// <summary>
    /// Mirrors the first six members of nfeFilterBy with NFAuxiliar as the entity; there is no
    /// DanfeImpresso or ChaveAcesso member here.
    /// </summary>
    public enum nfAuxiliarFilterBy {

        [Description("NFAuxiliar ; nNF ; Número")]
        Número,
        [Description("NFAuxiliar ; serie ; Série")]
        Série,
        [Description("NFAuxiliar ; dEmi ; Data_Emissão")]
        DataEmissao,
        [Description("NFAuxiliar ; codNFeStatus ; Status")]
        Status,
        [Description("NFAuxiliar ; CNPJCPF ; CNPJ_CPF_Destinatário")]
        CnpjCpfDestinatario,
        [Description("NFAuxiliar ; UF ; UF_Destinatário")]
        UfDestinatario
    }

    /// <summary>
    /// Has no Description; the members are known only by name and by their implicit values 0 to 5
    /// in declaration order, so reordering them changes the numbers.
    /// </summary>
    public enum tipoWebService
    {
        NfeRecepcao_retEnviNFe,
        NfeRetRecepcao_retConsReciNFe,
        NfeRetRecepcao_retConsReciNFe_protNfe,
        nfeCancelamentoNF_retCancNFe,
        nfeInutilizacaoNF_retInutNFe,	
        NfeConsulta_retConsSitNFe
    }

    /// <summary>
    /// The documento field is labelled CNPJ here, while the other record enums label it Documento.
    /// </summary>
    public enum emitenteFilterBy {

        [Description("emitente ; razaosocial ; Razão_Social")]
        RazaoSocial,
        [Description("emitente ; documento ; CNPJ")]
        CNPJ
    }

    public enum inutilizaFilterBy {

        [Description("Inutilizacao ; serie ; Série")]
        Serie,
        [Description("Inutilizacao ; nNFIni ; Número_Inicial")]
        NumeroInicial,
        [Description("Inutilizacao ; nNFFin ; Número_Final")]
        NumeroFinal,
        [Description("Inutilizacao ; dhRecbto ; Data_Inutilização")]
        DataRecebimento
    }

    /// <summary>
    /// Cliente, fornecedor and transportadora use the same three fields, razaosocial, documento and
    /// ie, differing only in the entity part.
    /// </summary>
    public enum clienteFilterBy {

        [Description("cliente ; razaosocial ; Razão_Social")]
        RazaoSocial,
        [Description("cliente ; documento ; Documento")]
        Documento,
        [Description("cliente ; ie ; Inscrição_Estadual")]
        IncricaoEstadual
    }

    public enum fornecedorFilterBy {

        [Description("fornecedor ; razaosocial ; Razão_Social")]
        RazaoSocial,
        [Description("fornecedor ; documento ; Documento")]
        Documento,
        [Description("fornecedor ; ie ; Inscrição_Estadual")]
        IncricaoEstadual
    }

    public enum transportadoraFilterBy {

        [Description("transportadora ; razaosocial ; Razão_Social")]
        RazaoSocial,
        [Description("transportadora ; documento ; Documento")]
        Documento,
        [Description("transportadora ; ie ; Inscrição_Estadual")]
        IncricaoEstadual
    }

    /// <summary>
    /// Vendedor uses apelido in place of the ie field used by the other record enums.
    /// </summary>
    public enum vendedorFilterBy {

        [Description("vendedor ; razaosocial ; Razão_Social")]
        RazaoSocial,
        [Description("vendedor ; documento ; Documento")]
        Documento,
        [Description("vendedor ; apelido ; Apelido")]
        Apelido
    }

    /// <summary>
    /// These labels use spaces and a dot instead of underscores (Valor Unit.Comercial), so they
    /// differ in form from the labels in the other enums.
    /// </summary>
    public enum produtoFilterBy
    {
        [Description("produto ; codigo ; Código")]
        Codigo,
        [Description("produto ; descricao ; Descrição")]
        Descricao,
        [Description("produto ; valor_unit_comercial ; Valor Unit.Comercial")]
        Valor_Unit_Comercial,
        [Description("produto ; valor_unit_tributacao ; Valor Unit.Tributação")]
        Valor_Unit_Tributacao
    }

    #endregion
    
    #region Order By

    /// <summary>
    /// The member order differs from nfeFilterBy (Série comes before Número), and the enum adds the
    /// authorization date field dhRecbtoProtNFe.
    /// </summary>
    public enum nfeOrderBy {

        [Description("NFe ; serie ; Série")]
        Série,
        [Description("NFe ; nNF ; Número")]
        Número,
        [Description("NFe ; dEmi ; Data_Emissão")]
        DataEmissao,
        [Description("NFe ; dhRecbtoProtNFe ; Data_Autorização")]
        DataAutorização,
        [Description("NFe ; CNPJCPF ; CNPJ_CPF_Destinatário")]
        CnpjCpfDestinatario,
        [Description("NFe ; UF ; UF_Destinatário")]
        UfDestinatario,
        /// <summary>
        /// The entity part here is tpEmis rather than NFe, and Status below reads the sigla field
        /// of NFeStatus, so these two members point at entities other than NFe.
        /// </summary>
        [Description("tpEmis ; tpEmis ; Tipo_Emissão")]
        TipoEmissão,
        [Description("NFeStatus ; sigla ; Situação")]
        Status,
        [Description("NFe ; danfeimpresso ; Danfe_Impresso")]
        DanfeImpresso
    }

    public enum nfeFornecedorOrderBy {

        [Description("NFeFornecedor ; serie ; Série")]
        Série,
        [Description("NFeFornecedor ; nNF ; Número")]
        Número,
        [Description("NFeFornecedor ; dEmi ; Data_Emissão")]
        DataEmissao,
        [Description("NFeFornecedor ; dhRecbtoProtNFe ; Data_Autorização")]
        DataAutorização,
        [Description("NFeFornecedor ; CNPJCPF ; CNPJ_CPF_Emitente")]
        CnpjCpfEmitente,
        [Description("NFeFornecedor ; UF ; UF_Emitente")]
        UfEmitente,
        [Description("tpEmis ; tpEmis ; Tipo_Emissão")]
        TipoEmissão,
        [Description("NFeFornecedor ; NSU ; NSU")]
        NSU,
        [Description("NFeStatus ; sigla ; Situação")]
        Status,
        [Description("MDeStatus ; sigla ; Situação_Manifestação")]
        StatusMDe,
        /// <summary>
        /// codStatusMDe and StatusMDe both read MDeStatus, one through its code field and one
        /// through sigla; chNFe is the only member in these enums named after its field rather than
        /// its label.
        /// </summary>
        [Description("MDeStatus ; codMDeStatus ; cod_Situação_Manifestação")]
        codStatusMDe,
        [Description("NFeFornecedor ; chNFe ; Chave_Acesso")]
        chNFe
        
    }

    public enum nfAuxiliarOrderBy {

        [Description("NFAuxiliar ; serie ; Série")]
        Série,
        [Description("NFAuxiliar ; nNF ; Número")]
        Número,
        [Description("NFAuxiliar ; dEmi ; Data_Emissão")]
        DataEmissao,
        [Description("NFAuxiliar ; CNPJCPF ; CNPJ_CPF_Destinatário")]
        CnpjCpfDestinatario,
        [Description("NFAuxiliar ; UF ; UF_Destinatário")]
        UfDestinatario,
        /// <summary>
        /// Here the emission type uses NFAuxiliar as its entity, unlike the tpEmis entity in
        /// nfeOrderBy and nfeFornecedorOrderBy.
        /// </summary>
        [Description("NFAuxiliar ; tpEmis ; Tipo_Emissão")]
        TipoEmissão,
        [Description("NFeStatus ; sigla ; Situação")]
        Status
    }

    public enum emitenteOrderBy {

        [Description("emitente ; razaosocial ; Razão_Social")]
        RazaoSocial,
        [Description("emitente ; documento ; CNPJ")]
        CNPJ
    }

    public enum inutilizaOrderBy {

        [Description("Inutilizacao ; serie ; Série")]
        Serie,
        [Description("Inutilizacao ; nNFIni ; Número_Inicial")]
        NumeroInicial,
        [Description("Inutilizacao ; nNFFin ; Número_Final")]
        NumeroFinal,
        [Description("Inutilizacao ; dhRecbto ; Data_Inutilização")]
        DataRecebimento
    }

    public enum clienteOrderBy {

        [Description("cliente ; razaosocial ; Razão_Social")]
        RazaoSocial,
        [Description("cliente ; documento ; Documento")]
        Documento,
        [Description("cliente ; ie ; Inscrição_Estadual")]
        IncricaoEstadual
    }

    public enum fornecedorOrderBy {

        [Description("fornecedor ; razaosocial ; Razão_Social")]
        RazaoSocial,
        [Description("fornecedor ; documento ; Documento")]
        Documento,
        [Description("fornecedor ; ie ; Inscrição_Estadual")]
        IncricaoEstadual
    }

    public enum transportadoraOrderBy {

        [Description("transportadora ; razaosocial ; Razão_Social")]
        RazaoSocial,
        [Description("transportadora ; documento ; Documento")]
        Documento,
        [Description("transportadora ; ie ; Inscrição_Estadual")]
        IncricaoEstadual
    }

    public enum vendedorOrderBy {

        [Description("vendedor ; razaosocial ; Razão_Social")]
        RazaoSocial,
        [Description("vendedor ; documento ; Documento")]
        Documento,
        [Description("vendedor ; apelido ; Apelido")]
        Apelido
    }

    public enum produtoOrderBy
    {
        [Description("produto ; codigo ; Código")]
        Codigo,
        [Description("produto ; descricao ; Descrição")]
        Descricao,
        [Description("produto ; valor_unit_comercial ; Valor Unit.Comercial")]
        Valor_Unit_Comercial,
        [Description("produto ; valor_unit_tributacao ; Valor Unit.Tributação")]
        Valor_Unit_Tributacao
    }

    #endregion

    /// <summary>
    /// Explicit values 0 to 2 fix the number each total-calculation mode maps to, regardless of
    /// member order.
    /// </summary>
    public enum tpCalcTotTrib
    {
        SOMA_DOS_TOTAIS = 0,
        ALIQUOTA = 1,
        ALIQUOTA_UNICA = 2
    }

    /// <summary>
    /// PadraoWindows is 0, so an unset TipoImpressora, which defaults to 0, selects it.
    /// </summary>
    public enum TipoImpressora
    {
        PadraoWindows = 0,
        Bematech = 1,
        Daruma = 2,
        Perto = 3
    }

    [Serializable]
    public enum TipoCalculoCobranca
    {
        VALOR,
        PERCENTUAL
    }

    /// <summary>
    /// The period of interest and fine (ItemConfiguracaoCobrancaSW.Periodo).
    /// </summary>
    public enum PeriodoCalculoCobranca
    {
        /// <summary>
        /// The only member, with value 0, so an unset PeriodoCalculoCobranca is already MENSAL.
        /// </summary>
        MENSAL
    }

    /// <summary>
    /// The state of a receipt (CupomFiscalSW.StatusCupom).
    /// </summary>
    public enum StatusCupom
    {
    }

    /// <summary>
    /// What a receipt's surcharge or discount is (CupomFiscalSW.DescricaoAcrescimoDesconto).
    /// </summary>
    public enum DescricaoAcrescimoDesconto
    {
    }

    /// <summary>
    /// Numbering starts at 1, so default(TipoDocumento), which is 0, is not a named member and
    /// prints as "0"; the same holds for TipoProdutoNfe, TipoFormaPagamento and TipoEvento below.
    /// </summary>
    public enum TipoDocumento
    {
        CNPJ = 1,
        CPF = 2,
    }

    #region tipos de produto GLP, veículo e medicamento

    public enum TipoProdutoNfe
    {
        VEICULO = 1,
        MEDICAMENTO = 2,
        ARMAMENTO = 3,
        COMBUSTIVEL = 4
    }

    #endregion

    public enum TipoFormaPagamento
    {
        Dinheiro = 1,
        Cheque = 2,
        Boleto = 3,
        Cartão = 4,
        Depósito = 5,
    }

    public enum TipoEvento
    {
        CartaCorrecao = 1,
        ManifestacaoDestinatario = 2,
        Cancelamento = 3
    }

}

namespace ValdeLix.Modelos
{
    /// <summary>
    /// The NF-e layout (schema) versions; the member name is the version string callers pass, and
    /// without "versao" it names the schema namespace (versaoPL_006s: MSEFAZ.PL_006s).
    /// NFC-e reads the labels instead: label 0 is that namespace segment (the NFC-e version
    /// string), label 1 the layout version.
    /// </summary>
    public enum versaoSchemaSEFAZ
    {
        /// <summary>
        /// Split on ';' and trimmed, "PL_008d ; 3.10" gives label 0 "PL_008d" and label 1 "3.10";
        /// PL_005a and PL_005d share 1.10 and the five PL_006 members share 2.00, so label 1 alone
        /// does not identify a schema.
        /// </summary>
        [Description("PL_005a ; 1.10")]
        versaoPL_005a,
        [Description("PL_005d ; 1.10")]
        versaoPL_005d,
        [Description("PL_006g ; 2.00")]
        versaoPL_006g,
        [Description("PL_006j ; 2.00")]
        versaoPL_006j,
        [Description("PL_006n ; 2.00")]
        versaoPL_006n,
        [Description("PL_006r ; 2.00")]
        versaoPL_006r,
        [Description("PL_006s ; 2.00")]
        versaoPL_006s,
        [Description("PL_008b ; 3.10")]
        versaoPL_008b,
        [Description("PL_008d ; 3.10")]
        versaoPL_008d
    }

    /// <summary>
    /// The NF-e versions: a schema version name without its last letter (versaoPL_006s: versaoPL_006).
    /// </summary>
    public enum versaoNFeSEFAZ
    {
        /// <summary>
        /// Each schema member maps to one of these: versaoPL_005a and versaoPL_005d drop to
        /// versaoPL_005, the five PL_006 schemas to versaoPL_006, and versaoPL_008b and
        /// versaoPL_008d to versaoPL_008.
        /// </summary>
        versaoPL_005,
        versaoPL_006,
        versaoPL_008
    }

    /// <summary>
    /// The elements whose form differs between the schema versions (ModelosGenerico.retornaDiferencaWS).
    /// </summary>
    public enum webserviceDiferenca
    {
        /// <summary>
        /// Member names trace an element path with underscores, root first, so TNFe_infNFe_ide_dEmi
        /// is dEmi under ide under infNFe in TNFe.
        /// </summary>
        TNFe_atributoData,
        TNFe_infNFe_ide_dSaiEnt,
        TNFe_infNFe_ide_dEmi,
        retEnviNFe_dhRecbto,
        retInutNFe_dhRecbto,
        retEnviNFe_nRec,
        retConsReciNFe_infProt_dhRecbto,
        retConsSitNFe_infProt,
        consSitNFe_xServ,
        consSitNFe_versao,
        cancNFe_xServ,
        inutNFe_xServ,
        consCad_xServ,
        TNFe_TCfop,
        TNFe_TMod,
        inutNFe_mod,
        TNFe_infNFe_det_prod_comb_cProdANP_interface,
        TNFe_infNFe_det_prod_comb_cProdANP_objeto,
        /// <summary>
        /// envEvento_versao has one _interface member and three _objeto members (a general one, one
        /// for manifestation and one for cancellation), while retCancNFe_versao has one of each.
        /// </summary>
        envEvento_versao_interface,
        envEvento_versao_objeto,
        envEvento_versao_objeto_manifestacao,
        envEvento_versao_objeto_cancelamento,
        retCancNFe_versao_interface,
        retCancNFe_versao_objeto
    }
}
