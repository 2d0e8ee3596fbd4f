using System;
using System.Collections;
using LANVELIN.IService;

namespace LANVELIN.Service
{
    /// <summary>
    /// The certificate types (tbCTFType).
    /// </summary>
    public class CTFTypeLANVELINManager : ICTFTypeLANVELINManager
    {
        public IList LoadAllCTFs()
        {
            throw new NotImplementedException();
        }
    }
}
