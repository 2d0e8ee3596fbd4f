using System.Collections;

namespace LANVELIN.IService
{
    /// <summary>
    /// The certificate types.
    /// </summary>
    public interface ICTFTypeLANVELINManager
    {
        /// <summary>All CTFTypeInfo.</summary>
        IList LoadAllCTFs();
    }
}
