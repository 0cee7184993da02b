/*
 * Declares a callback delegate that receives integer minimum, maximum and current values.
 */
using System;
using System.Security.Cryptography;
namespace ralritia {
    public delegate void CryptoProgressCallBack(int min, int max, Int32 value);
}
