/*
 * Performs the licence check. The machine code is a short hash of the computer name, and a
 * registration code is valid when it is a Base64 RSA signature over that machine code that
 * verifies against the embedded public key. FormRegisterNote shows the machine code and keeps only
 * codes that pass IsRegister.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using CameraQRcodeMonitor.Properties;

namespace CameraQRcodeMonitor
{
    /// <summary>
    /// 注册验证：注册码是本机机器码的RSA签名，用程序内的公钥验证
    /// </summary>
    public static class Register
    {
        private const string PublicKey = "<RSAKeyValue><Modulus>wqIKx+fmqOfWiEGriol/nY5MqhcYOXR1LlfqTJtg9UmYntOx3ahhNPsB23u2D2K0war0cn6XVxF2ZB1Es+Vs3Adxcq5aSj8u16xf273irQas9eDLgkNi/m8yJE5ShAWx/KLTKSUDP4dqr0XRzDr3oFKxAqA4YIKgWXxgpdL6eUUT1LikS1xOT6bb/yFNKuzkv5ol+FsngCYoB87Vs+Tmv1BCxVBxi8l1QeYpUkwYWBorzMg8rG5L1EDKNIhAchN/Depotd9tnJnUF0hKEPTZrZ/6Ub+Rz2nkOD/gp4qSxvDpJC2kkTQ0CS22S4P6tqpWCyiJTtU2dtiSQYRlWUD/JQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        /// <summary>
        /// 由计算机名生成的机器码
        /// </summary>
        public static string GetMachineCode()
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName));
                // Only the first 8 hash bytes are kept, giving 16 uppercase hex characters without
                // dashes, so renaming the computer changes the code.
                return BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
        }

        /// <summary>
        /// 保存的注册码是否为本机机器码的有效签名
        /// </summary>
        public static bool IsRegister()
        {
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(PublicKey);
                    // An empty or non-Base64 stored code throws here, and the catch reports it as
                    // unregistered.
                    byte[] signature = Convert.FromBase64String(Settings1.Default.registerCode);
                    return rsa.VerifyData(Encoding.UTF8.GetBytes(GetMachineCode()), "SHA256", signature);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
