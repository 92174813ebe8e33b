/*
 * Wraps a dynamically typed NF-e item detail object (TNFeInfNFeDet with its prod child) and
 * exposes seven of its product fields as cached string properties. Assigning TNFeInfNFeDet loads
 * those caches from prod, or clears them when the detail is null, a string, or has no prod. Each
 * field setter updates its cache only on a changed value, then writes through to prod when a
 * usable detail and prod exist. The uCom, qCom and vUnCom setters also copy into the matching Trib
 * field, and CFOP goes through Geral.SubstituirValor.
 */
using System;
using LibrarySW;

namespace Modelos.NFe.SELVARO
{
    [Serializable]
    public class ProdutoInterfaceSW
    {
        private string _xProd = string.Empty;
        private string _cProd = string.Empty;
        private string _uCom = string.Empty;
        private string _CFOP = string.Empty;
        private string _qCom = string.Empty;
        private string _vUnCom = string.Empty;
        private string _vProd = string.Empty;
        /// <summary>
        /// Backing store for the detail object; set it through the TNFeInfNFeDet property so the
        /// cached fields are reloaded.
        /// </summary>
        private dynamic _TNFeInfNFeDet;

        /// <summary>
        /// Leaves the detail null, so field setters change only the cached strings until a detail
        /// is assigned.
        /// </summary>
        public ProdutoInterfaceSW()
        {
        }

        public ProdutoInterfaceSW(string versaoSchema)
        {
            // Both objects are created by type name for the given schema version, so their
            // concrete types are known only at runtime.
            dynamic det = global::ValdeLix.Modelos.ModelosGenerico.getNewObject("TNFeInfNFeDet", versaoSchema);

            ////Classes do Tipo TNFeInfNFeDet
            det.prod = (dynamic)global::ValdeLix.Modelos.ModelosGenerico.getNewObject("TNFeInfNFeDetProd", versaoSchema);

            // Assigned through the property, not the field, so the caches are filled from the new
            // prod.
            TNFeInfNFeDet = det;
        }

        /// <summary>
        /// This and the next two properties are plain storage with no link to the detail object.
        /// </summary>
        public object produtoSW { get; set; }
        public int nItem { get; set; }
        public string UltimoCodigo { get; set; }

        public dynamic TNFeInfNFeDet
        {
            get { return _TNFeInfNFeDet; }
            set
            {
                _TNFeInfNFeDet = value;

                // The string check comes first because reading prod on a string through dynamic
                // binding would throw at runtime.
                if (TNFeInfNFeDet != null && TNFeInfNFeDet.GetType() != typeof(string))
                {
                    if (_TNFeInfNFeDet.prod != null)
                    {
                        _xProd = TNFeInfNFeDet.prod.xProd;
                        _cProd = TNFeInfNFeDet.prod.cProd;
                        _uCom = TNFeInfNFeDet.prod.uCom;
                        _CFOP = TNFeInfNFeDet.prod.CFOP;
                        _qCom = TNFeInfNFeDet.prod.qCom;
                        _vUnCom = TNFeInfNFeDet.prod.vUnCom;
                        _vProd = TNFeInfNFeDet.prod.vProd;
                        // Returning here keeps the copied values from being overwritten by the
                        // clearing code below.
                        return;
                    }

                    _xProd = string.Empty;
                    _cProd = string.Empty;
                    _uCom = string.Empty;
                    _CFOP = string.Empty;
                    _qCom = string.Empty;
                    _vUnCom = string.Empty;
                    _vProd = string.Empty;
                    return;
                }

                _xProd = string.Empty;
                _cProd = string.Empty;
                _uCom = string.Empty;
                _CFOP = string.Empty;
                _qCom = string.Empty;
                _vUnCom = string.Empty;
                _vProd = string.Empty;
            }
        }

        public string xProd
        {
            get => _xProd;
            set
            {
                // Assigning the cached value again is a no-op: if prod.xProd was changed directly
                // to "B" while the cache still holds "A", setting xProd to "A" does not restore
                // prod.
                if (_xProd != value)
                {
                    _xProd = value;

                    if (TNFeInfNFeDet != null && TNFeInfNFeDet.GetType() != typeof(string))
                    {
                        if (TNFeInfNFeDet.prod != null)
                            TNFeInfNFeDet.prod.xProd = value;
                    }
                }
            }
        }

        public string cProd
        {
            get => _cProd;
            set
            {
                if (_cProd != value)
                {
                    _cProd = value;

                    if (TNFeInfNFeDet != null && TNFeInfNFeDet.GetType() != typeof(string))
                    {
                        if (TNFeInfNFeDet.prod != null)
                            TNFeInfNFeDet.prod.cProd = value;
                    }
                }
            }
        }

        public string uCom
        {
            get => _uCom;
            set
            {
                if (_uCom != value)
                {
                    _uCom = value;

                    if (TNFeInfNFeDet != null && TNFeInfNFeDet.GetType() != typeof(string))
                    {
                        if (TNFeInfNFeDet.prod != null)
                        {
                            TNFeInfNFeDet.prod.uCom = value;
                            // The taxable unit is kept equal to the commercial unit on every
                            // change.
                            TNFeInfNFeDet.prod.uTrib = value;
                        }
                    }
                }
            }
        }

        public string CFOP
        {
            get => _CFOP;
            set
            {
                if (_CFOP != value)
                {
                    _CFOP = value;

                    if (TNFeInfNFeDet != null && TNFeInfNFeDet.GetType() != typeof(string))
                    {
                        if (TNFeInfNFeDet.prod != null)
                            TNFeInfNFeDet.prod.CFOP = Geral.SubstituirValor(TNFeInfNFeDet.prod.CFOP, value);
                    }
                }
            }
        }

        public string qCom
        {
            get => _qCom;
            set
            {
                if (_qCom != value)
                {
                    _qCom = value;

                    if (TNFeInfNFeDet != null && TNFeInfNFeDet.GetType() != typeof(string))
                    {
                        if (TNFeInfNFeDet.prod != null)
                        {
                            TNFeInfNFeDet.prod.qCom = value;
                            // The taxable quantity always follows the commercial quantity, e.g.
                            // setting "5" writes "5" to both qCom and qTrib.
                            TNFeInfNFeDet.prod.qTrib = value;
                        }
                    }
                }
            }
        }

        public string vUnCom
        {
            get => _vUnCom;
            set
            {
                if (_vUnCom != value)
                {
                    _vUnCom = value;

                    if (TNFeInfNFeDet != null && TNFeInfNFeDet.GetType() != typeof(string))
                    {
                        if (TNFeInfNFeDet.prod != null)
                        {
                            TNFeInfNFeDet.prod.vUnCom = value;
                            // The taxable unit price is overwritten together with the commercial
                            // unit price.
                            TNFeInfNFeDet.prod.vUnTrib = value;
                        }
                    }
                }
            }
        }

        public string vProd
        {
            get => _vProd;
            set
            {
                if (_vProd != value)
                {
                    _vProd = value;

                    if (TNFeInfNFeDet != null && TNFeInfNFeDet.GetType() != typeof(string))
                    {
                        // Unlike the other paired setters, only vProd is written here; no Trib
                        // counterpart is touched.
                        if (TNFeInfNFeDet.prod != null)
                            TNFeInfNFeDet.prod.vProd = value;
                    }
                }
            }
        }
    }
}
