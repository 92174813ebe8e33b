/*
 * Holds one vehicle record as unchecked auto-properties, mostly text, plus a nested owner object;
 * the class is serializable.
 */
using System;

namespace FenmeRix.Modelos.SELVARO
{
    [Serializable]
    public class CTeVeiculoSW
    {
        public CTeVeiculoSW()
        {
            // A new instance starts with an owner object, though the setter still accepts null
            // later.
            this.Proprietario = new CTePropVeicSW();
        }
        public int codVeiculo { get; set; }
        public string Placa { get; set; }
        public string Renavam { get; set; }
        public string cInt { get; set; }
        /// <summary>
        /// Tara, CapKG and CapM3 are kept as text and are not parsed here.
        /// </summary>
        public string Tara { get; set; }
        public string CapKG { get; set; }
        public string CapM3 { get; set; }
        public string tpProp { get; set; }
        public string tpVeic { get; set; }
        public string tpRod { get; set; }
        public string tpCar { get; set; }
        public string UF { get; set; }
        public string CIOT { get; set; }
        public string RNTRC { get; set; }
        public CTePropVeicSW Proprietario { get; set; }
    }
}
