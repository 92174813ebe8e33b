using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// One instruction of the bank slip (DadosBancariosSW.Instrucoes); no code reads its members yet.
    /// </summary>
    [Serializable]
    public class InstrucoesBoletoSW
    {
    }
}
