using System.Data;
using LibrarySW.enumeracoes;

namespace LibrarySW
{
    public enum tipoDadoBD
    {
        tpString,
        tpDateTime,
        tpDecimal
    }
}

namespace LibrarySW.enumeracoes
{
    /// <summary>
    /// The database kind of a client's connection.
    /// </summary>
    public enum tipoSGBD
    {
        PostgreSQL
    }
}

namespace LibrarySW.globalsSW
{
    public static class bdGenericoSW
    {
        /// <summary>
        /// Fills the parameter's name, type and value. The name keeps the ":" placeholder form
        /// that the filter text is written in, for every database kind.
        /// </summary>
        public static void adicionaParam(ref IDbDataParameter param, string nome, object valor, tipoDadoBD tipo, tipoSGBD sgbd)
        {
            param.ParameterName = nome;
            switch (tipo)
            {
                case tipoDadoBD.tpDateTime:
                    param.DbType = DbType.DateTime;
                    break;
                case tipoDadoBD.tpDecimal:
                    param.DbType = DbType.Decimal;
                    break;
                default:
                    param.DbType = DbType.String;
                    break;
            }
            param.Value = valor;
        }
    }
}
