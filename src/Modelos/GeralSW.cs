/*
 * Turns an array of Filtro into a parameterized WHERE text, then binds the matching values on a
 * database command. getFiltroSQL writes one fragment per kept filter with named placeholders.
 * executeFiltroSQL walks the same array with the same skip test, creating a parameter for each
 * placeholder under the same name and converting its text by TipoDadoFiltro. The two must receive
 * the same array, or the placeholders and parameters will not match. getValorFiltro is a separate
 * path that renders a single value as literal SQL text, quoting text and dates and doubling single
 * quotes.
 */
using System;
using System.Data;

using LibrarySW.enumeracoes;
using LibrarySW.Extensoes;
using LibrarySW.funcoes;
using LibrarySW.globalsSW;

using Modelos;

namespace Modelos
{
    /// <summary>
    /// Holds no state, and all its methods are static, so they are called on the class without an
    /// instance.
    /// </summary>
    public class GeralSW
    {
        public GeralSW() { }

        /// <summary>
        /// Builds the WHERE text with one fragment per filter, joined by "and". A null array or only
        /// blank filters gives "".
        /// </summary>
        public static string getFiltroSQL(Filtro[] listaFiltros)
        {
            // The text starts empty and " and " goes only before the second and later fragments,
            // so two kept filters give "F1 and F2" and one gives just its fragment.
            string filtro = "";
            if (listaFiltros != null)
            {
                foreach (Filtro filtroItem in listaFiltros)
                {
                    // Null entries are passed over without touching the join, so an array of null
                    // followed by f gives f's fragment alone.
                    if (filtroItem != null)
                    {
                        // Throws NullReferenceException when ValorCampoPrincipal is null; filters
                        // with blank text are skipped, except NULO, which needs no value.
                        if (filtroItem.Operacao == TipoComparacao.NULO || filtroItem.ValorCampoPrincipal.Trim().Length > 0)
                        {
                            // Every branch writes the same qualified column and operator; only the
                            // placeholder part after it differs.
                            switch (filtroItem.Operacao)
                            {
                                case TipoComparacao.NULO:
                                    // NULO writes the qualified column followed by its Description
                                    // text alone, with no placeholder, matching executeFiltroSQL
                                    // binding nothing for it.
                                    filtro = filtro + (filtro.Length > 0 ? " and " : "") + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 0) + "." + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1) + " " + filtroItem.Operacao.getAttribute(0);
                                    break;
                                case TipoComparacao.CONTENHA:
                                    // Part 0 of the field format qualifies part 1, and the
                                    // operator text is the Description of the comparison. The
                                    // placeholder is ":" + part 1, the name executeFiltroSQL binds.
                                    filtro = filtro + (filtro.Length > 0 ? " and " : "") + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 0) + "." + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1) + " " + filtroItem.Operacao.getAttribute(0) + " (:" + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1) + ")";
                                    break;
                                // Same text as CONTENHA; these kinds differ only in where
                                // executeFiltroSQL puts the % wildcard in the bound value.
                                case TipoComparacao.CONTENHAINICIO:
                                    filtro = filtro + (filtro.Length > 0 ? " and " : "") + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 0) + "." + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1) + " " + filtroItem.Operacao.getAttribute(0) + " (:" + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1) + ")";
                                    break;
                                case TipoComparacao.CONTENHAFINAL:
                                    filtro = filtro + (filtro.Length > 0 ? " and " : "") + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 0) + "." + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1) + " " + filtroItem.Operacao.getAttribute(0) + " (:" + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1) + ")";
                                    break;
                                case TipoComparacao.ENTREVALORES:
                                    // The range form names its bounds part 1 + "Inicial" and
                                    // part 1 + "Final", as executeFiltroSQL binds them.
                                    filtro = filtro + (filtro.Length > 0 ? " and " : "") + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 0) + "." + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1) + " " + filtroItem.Operacao.getAttribute(0) + " (:" + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1) + "Inicial) and (:" + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1) + "Final)";
                                    break;
                                default:
                                    // Any other comparison uses the same single-placeholder form,
                                    // with its own Description as the operator.
                                    filtro = filtro + (filtro.Length > 0 ? " and " : "") + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 0) + "." + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1) + " " + filtroItem.Operacao.getAttribute(0) + " (:" + funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1) + ")";
                                    break;
                            }
                        }
                    }
                }
            }
            return filtro;
        }

        /// <summary>
        /// Shorthand with no prefix or suffix, so Caracter with "abc" becomes "'abc'".
        /// </summary>
        public static string getValorFiltro(TipoDadoFiltro tipo, string valor)
        {
            return getValorFiltro(tipo, valor, "", "");
        }

        /// <summary>
        /// Renders valor as literal SQL text instead of a parameter. For example, Caracter with
        /// "O'Neil", "%" and "%" gives "'%O''Neil%'". Data only quotes and escapes, ignoring
        /// caracterInicio and caracterFinal. Número returns valor as given, without quotes, and any
        /// other TipoDadoFiltro gives "".
        /// </summary>
        public static string getValorFiltro(TipoDadoFiltro tipo, string valor, string caracterInicio, string caracterFinal)
        {
            string valorFiltro = "";
            switch (tipo)
            {
                case TipoDadoFiltro.Caracter:
                    // A null valor adds nothing between the quotes, so Caracter with null and
                    // empty ends yields "''".
                    valorFiltro = "'" + caracterInicio + escapaAspas(valor) + caracterFinal + "'";
                    break;
                case TipoDadoFiltro.Número:
                    valorFiltro = valor;
                    break;
                case TipoDadoFiltro.Data:
                    valorFiltro = "'" + escapaAspas(valor) + "'";
                    break;
            }

            return valorFiltro;
        }

        /// <summary>
        /// Doubles each single quote so it stays inside the quoted literal, turning "a'b" into
        /// "a''b"; null passes through as null.
        /// </summary>
        private static string escapaAspas(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Adds one parameter per filter, two for ENTREVALORES and none for NULO, in array order; skip rules match
        /// getFiltroSQL so the parameters line up with its fragments.
        /// </summary>
        public static void executeFiltroSQL(ref IDbCommand cmd, Filtro[] listaFiltros, TClienteWeb clienteWeb)
        {
            // One variable is reused: each CreateParameter result is added to cmd before the next
            // replaces it.
            IDbDataParameter param = null;

            if (listaFiltros != null)
            {
                string valorFiltro = "";
                string valorFiltroEntreValores = "";
                string filtro1 = "";
                string filtro2 = "";
                foreach (Filtro filtroItem in listaFiltros)
                {
                    if (filtroItem != null)
                    {
                        // Because of the short-circuit, a NULO filter never reads
                        // ValorCampoPrincipal here, so its value may be null.
                        if (filtroItem.Operacao == TipoComparacao.NULO || filtroItem.ValorCampoPrincipal.Trim().Length > 0)
                        {
                            // Reset for each filter so names and values from an earlier
                            // ENTREVALORES filter do not carry over; an empty filtro2 is what
                            // stops a second parameter from being added.
                            valorFiltro = "";
                            valorFiltroEntreValores = "";
                            filtro1 = "";
                            filtro2 = "";

                            switch (filtroItem.Operacao)
                            {
                                case TipoComparacao.NULO:
                                    // IS NULL has no placeholder, so nothing is bound.
                                    break;
                                case TipoComparacao.CONTENHA:
                                    filtro1 = funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1);
                                    // "abc" is bound as "%abc%".
                                    valorFiltro = "%" + filtroItem.ValorCampoPrincipal + "%";
                                    break;
                                case TipoComparacao.CONTENHAINICIO:
                                    filtro1 = funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1);
                                    // "abc" is bound as "abc%".
                                    valorFiltro = filtroItem.ValorCampoPrincipal + "%";
                                    break;
                                case TipoComparacao.CONTENHAFINAL:
                                    filtro1 = funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1);
                                    // "abc" is bound as "%abc".
                                    valorFiltro = "%" + filtroItem.ValorCampoPrincipal;
                                    break;
                                case TipoComparacao.ENTREVALORES:
                                    // The bounds are bound as ":campoInicial" and ":campoFinal".
                                    filtro1 = funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1) + "Inicial";
                                    filtro2 = funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1) + "Final";
                                    // ValorCampoPrincipal goes to the Inicial name and
                                    // ValorCampoAlternativo to the Final name; the alternate text
                                    // is not tested for blank before binding.
                                    valorFiltro = filtroItem.ValorCampoPrincipal;
                                    valorFiltroEntreValores = filtroItem.ValorCampoAlternativo;
                                    break;
                                default:
                                    filtro1 = funcoesGLB.formataCampoSQL(filtroItem.NomeFitro, 1);
                                    valorFiltro = filtroItem.ValorCampoPrincipal;
                                    break;

                            }

                            // From here each added parameter reads clienteWeb.conexao.tipoSGBD, so
                            // clienteWeb and its conexao must be non-null whenever a filter binds
                            // a value.
                            switch (filtroItem.TipoDado)
                            {
                                case TipoDadoFiltro.Caracter:
                                    // filtro1 stays empty only for NULO, which is how that
                                    // comparison ends up with no parameter.
                                    if (filtro1.Trim() != "")
                                    {
                                        param = cmd.CreateParameter();
                                        bdGenericoSW.adicionaParam(ref param, ":" + filtro1, funcoesGLB.formataCampoSQL(valorFiltro), LibrarySW.tipoDadoBD.tpString, clienteWeb.conexao.tipoSGBD);
                                        cmd.Parameters.Add(param);
                                    }

                                    if (filtro2.Trim() != "")
                                    {
                                        param = cmd.CreateParameter();
                                        bdGenericoSW.adicionaParam(ref param, ":" + filtro2, funcoesGLB.formataCampoSQL(valorFiltroEntreValores), LibrarySW.tipoDadoBD.tpString, clienteWeb.conexao.tipoSGBD);
                                        cmd.Parameters.Add(param);
                                    }
                                    break;
                                case TipoDadoFiltro.Data:
                                    if (filtro1.Trim() != "")
                                    {
                                        param = cmd.CreateParameter();
                                        // Convert.ToDateTime parses with the current culture; text
                                        // that does not parse throws FormatException and stops
                                        // binding partway, leaving earlier parameters already on
                                        // cmd.
                                        bdGenericoSW.adicionaParam(ref param, ":" + filtro1, funcoesGLB.formataDataSQL(Convert.ToDateTime(valorFiltro)), LibrarySW.tipoDadoBD.tpDateTime, clienteWeb.conexao.tipoSGBD);
                                        cmd.Parameters.Add(param);
                                    }

                                    if (filtro2.Trim() != "")
                                    {
                                        param = cmd.CreateParameter();
                                        // For the Final bound, a null ValorCampoAlternativo
                                        // converts to DateTime.MinValue, while an empty string
                                        // throws FormatException.
                                        bdGenericoSW.adicionaParam(ref param, ":" + filtro2, funcoesGLB.formataDataSQL(Convert.ToDateTime(valorFiltroEntreValores)), LibrarySW.tipoDadoBD.tpDateTime, clienteWeb.conexao.tipoSGBD);
                                        cmd.Parameters.Add(param);
                                    }
                                    break;
                                case TipoDadoFiltro.Número:
                                    if (filtro1.Trim() != "")
                                    {
                                        param = cmd.CreateParameter();
                                        bdGenericoSW.adicionaParam(ref param, ":" + filtro1, funcoesGLB.formataNumeroSQL(valorFiltro), LibrarySW.tipoDadoBD.tpDecimal, clienteWeb.conexao.tipoSGBD);
                                        cmd.Parameters.Add(param);
                                    }

                                    if (filtro2.Trim() != "")
                                    {
                                        param = cmd.CreateParameter();
                                        bdGenericoSW.adicionaParam(ref param, ":" + filtro2, funcoesGLB.formataNumeroSQL(valorFiltroEntreValores), LibrarySW.tipoDadoBD.tpDecimal, clienteWeb.conexao.tipoSGBD);
                                        cmd.Parameters.Add(param);
                                    }
                                    break;
                            }


                        }
                    }
                }
            }
        }
    }
}
