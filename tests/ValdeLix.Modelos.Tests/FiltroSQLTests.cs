/*
 * Integration tests of GeralSW's SQL filter helpers against a PostgreSQL server. Each Filtro picks
 * a column through a filter enum, a comparison, a data type and one or two values. getFiltroSQL
 * turns the set into WHERE text with named markers, and executeFiltroSQL binds the matching
 * parameters on the command. Text-only checks cover the generated SQL and the literal quoting of
 * getValorFiltro.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LibrarySW.enumeracoes;
using Modelos;
using Npgsql;
using ValdeLix.Modelos.SELVARO;
using Xunit;

namespace ValdeLix.Modelos.Tests
{
    public class FiltroSQLTests
    {
        /// <summary>
        /// MODELOS_PG overrides the server, and otherwise a local default connection string is
        /// used.
        /// </summary>
        static readonly string Conexao = Environment.GetEnvironmentVariable("MODELOS_PG")
            ?? "Host=localhost;Username=modelos;Password=modelos;Database=modelos";

        static Filtro F(Enum campo, TipoComparacao op, TipoDadoFiltro tipo, string valor, string valor2 = null)
        {
            return new Filtro { NomeFitro = campo, Operacao = op, TipoDado = tipo, ValorCampoPrincipal = valor, ValorCampoAlternativo = valor2 };
        }

        /// <summary>Runs the filters as the callers do: WHERE text plus bound parameters.</summary>
        static List<int> Selecionar(params Filtro[] filtros)
        {
            return Selecionar("NFe", filtros);
        }

        /// <summary>
        /// Temporary tables belong to the session and vanish when the connection closes, so every
        /// call seeds fresh rows and nothing carries over between tests.
        /// </summary>
        static List<int> Selecionar(string tabela, params Filtro[] filtros)
        {
            TClienteWeb cliente = new TClienteWeb();
            cliente.conexao.tipoSGBD = tipoSGBD.PostgreSQL;
            using (NpgsqlConnection con = new NpgsqlConnection(Conexao))
            {
                con.Open();
                using (NpgsqlCommand criar = new NpgsqlCommand(
                    "CREATE TEMP TABLE NFe (nNF integer, serie varchar(3), dEmi date, UF char(2), codNFeStatus integer);" +
                    "INSERT INTO NFe VALUES (1, '123', '2024-01-10', 'SP', 1), (2, '234', '2024-02-15', NULL, 1), (3, '312', '2024-03-20', 'RJ', 2), (4, '999', '2024-02-01', NULL, 2);" +
                    "CREATE TEMP TABLE produto (codigo integer, valor_unit_comercial numeric(15,4));" +
                    "INSERT INTO produto VALUES (1, 10.49), (2, 10.50), (3, 12), (4, 9);", con))
                    criar.ExecuteNonQuery();
                IDbCommand cmd = con.CreateCommand();
                // getFiltroSQL and executeFiltroSQL receive the same filter array, so the markers
                // in the text and the bound parameters line up. ORDER BY 1 sorts by the id column,
                // so results compare as ordered arrays.
                cmd.CommandText = "SELECT * FROM " + tabela + " WHERE " + GeralSW.getFiltroSQL(filtros) + " ORDER BY 1";
                GeralSW.executeFiltroSQL(ref cmd, filtros, cliente);
                List<int> linhas = new List<int>();
                using (IDataReader leitor = cmd.ExecuteReader())
                    while (leitor.Read())
                        linhas.Add(leitor.GetInt32(0));
                return linhas;
            }
        }

        [Fact]
        public void FiltrosSelecionamAsLinhasCertasNoPostgreSQL()
        {
            Assert.Equal(new[] { 2 }, Selecionar(F(nfeFilterBy.Número, TipoComparacao.IGUAL, TipoDadoFiltro.Número, "2")));
            // The series are 123, 234, 312 and 999, so "contains 2" matches rows 1 to 3, "starts
            // with 2" only row 2, and "ends with 2" only row 3.
            Assert.Equal(new[] { 1, 2, 3 }, Selecionar(F(nfeFilterBy.Série, TipoComparacao.CONTENHA, TipoDadoFiltro.Caracter, "2")));
            Assert.Equal(new[] { 2 }, Selecionar(F(nfeFilterBy.Série, TipoComparacao.CONTENHAINICIO, TipoDadoFiltro.Caracter, "2")));
            Assert.Equal(new[] { 3 }, Selecionar(F(nfeFilterBy.Série, TipoComparacao.CONTENHAFINAL, TipoDadoFiltro.Caracter, "2")));
            // BETWEEN includes both ends, so row 4, dated on the lower bound, matches along with
            // row 2.
            Assert.Equal(new[] { 2, 4 }, Selecionar(F(nfeFilterBy.DataEmissao, TipoComparacao.ENTREVALORES, TipoDadoFiltro.Data, "2024-02-01", "2024-02-29")));
            // Filters join with "and": the date range leaves rows 2 and 4, and "series contains 3"
            // keeps row 2. The null entry and the blank number value are skipped and add no
            // condition.
            Assert.Equal(new[] { 2 }, Selecionar(
                F(nfeFilterBy.DataEmissao, TipoComparacao.ENTREVALORES, TipoDadoFiltro.Data, "2024-02-01", "2024-02-29"),
                null,
                F(nfeFilterBy.Série, TipoComparacao.CONTENHA, TipoDadoFiltro.Caracter, "3"),
                F(nfeFilterBy.Número, TipoComparacao.IGUAL, TipoDadoFiltro.Número, "  ")));
        }

        [Fact]
        public void NuloNaoPedeValorNemParametro()
        {
            Assert.Equal(new[] { 2, 4 }, Selecionar(F(nfeFilterBy.UfDestinatario, TipoComparacao.NULO, TipoDadoFiltro.Caracter, null)));
            // NULO ignores its value, so "SP" adds no parameter. Combined with status 2, only row
            // 4 is left, since row 3 has a UF set.
            Assert.Equal(new[] { 4 }, Selecionar(
                F(nfeFilterBy.UfDestinatario, TipoComparacao.NULO, TipoDadoFiltro.Caracter, "SP"),
                F(nfeFilterBy.Status, TipoComparacao.IGUAL, TipoDadoFiltro.Número, "2")));
        }

        [Fact]
        public void NumeroComCasasDecimaisComparaComoDecimal()
        {
            // The values are 10.49, 10.50, 12 and 9, and "10.50" is compared as a decimal, so
            // 10.49 is left out and 10.50 is kept.
            Assert.Equal(new[] { 2, 3 }, Selecionar("produto", F(produtoFilterBy.Valor_Unit_Comercial, TipoComparacao.MAIOREIGUAL, TipoDadoFiltro.Número, "10.50")));
        }

        [Fact]
        public void TextoDoFiltroUsaOperadorSeparadorEMarcadores()
        {
            string sql = GeralSW.getFiltroSQL(new[] {
                F(nfeFilterBy.Número, TipoComparacao.MAIOR, TipoDadoFiltro.Número, "5"),
                F(nfeFilterBy.DataEmissao, TipoComparacao.ENTREVALORES, TipoDadoFiltro.Data, "2024-01-01", "2024-01-31") });
            // Each condition reads table.column, operator, marker, and conditions are joined by "
            // and ". A range uses the column name with Inicial and Final suffixes as its two
            // markers.
            Assert.Equal("NFe.nNF > (:nNF) and NFe.dEmi BETWEEN (:dEmiInicial) and (:dEmiFinal)", sql);
            // A null array, or filters with only blank values, produce empty text.
            Assert.Equal("", GeralSW.getFiltroSQL(null));
            Assert.Equal("", GeralSW.getFiltroSQL(new[] { F(nfeFilterBy.Série, TipoComparacao.IGUAL, TipoDadoFiltro.Caracter, " ") }));
        }

        [Fact]
        public void ValorDoFiltroAspeiaTextoEDeixaNumeroCru()
        {
            // Text gets single quotes with inner quotes doubled, and any prefix and suffix go
            // inside the quotes. Numbers stay raw, and Hora gives empty text.
            Assert.Equal("'O''Neil'", GeralSW.getValorFiltro(TipoDadoFiltro.Caracter, "O'Neil"));
            Assert.Equal("'%abc%'", GeralSW.getValorFiltro(TipoDadoFiltro.Caracter, "abc", "%", "%"));
            Assert.Equal("12", GeralSW.getValorFiltro(TipoDadoFiltro.Número, "12"));
            Assert.Equal("", GeralSW.getValorFiltro(TipoDadoFiltro.Hora, "10:00"));
        }
    }
}
