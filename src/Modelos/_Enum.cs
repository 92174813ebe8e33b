/*
 * Enumerations for filter data types and comparisons, the client or server side, and the
 * electronic document kinds; the Description of each TipoComparacao member holds the SQL-style
 * operator text for that comparison.
 */
using System.ComponentModel;

namespace Modelos
{
    public enum TipoDadoFiltro
    {
        Caracter,
        Número,
        Data,
        Hora
    }

    public enum TipoComparacao
    {
        [Description("=")]
        IGUAL,
        [Description("<>")]
        DIFERENTE,
        [Description(">")]
        MAIOR,
        [Description("<")]
        MENOR,
        [Description(">=")]
        MAIOREIGUAL,
        [Description("<=")]
        MENOREIGUAL,
        /// <summary>
        /// CONTENHA, CONTENHAINICIO and CONTENHAFINAL share the Description LIKE, so the operator
        /// text alone cannot tell them apart and only the member itself can.
        /// </summary>
        [Description("LIKE")]
        CONTENHA,
        [Description("LIKE")]
        CONTENHAINICIO,
        [Description("LIKE")]
        CONTENHAFINAL,
        [Description("BETWEEN")]
        ENTREVALORES,
        [Description("IS NULL")]
        NULO
    }

    public enum AplicacaoObrarixC
    {
        Client,
        Server
    }

    public enum TipoDocumentoEletronico
    {
        NFe,
        CTe,
        NFSe
    }
}
