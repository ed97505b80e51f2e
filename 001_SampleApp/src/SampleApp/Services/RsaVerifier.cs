/*
 * Custom crypto provider that accepts only RS256 verification with an RsaSecurityKey given as raw
 * parameters. It answers with a verifier that rebuilds the key for every check. Create casts its
 * first argument without checking it, so it relies on IsSupportedAlgorithm having accepted the
 * same arguments.
 */
using System;
using System.Security.Cryptography;
using Microsoft.IdentityModel.Tokens;

namespace SampleApp.Services
{
    /// <summary>
    /// Checks RS256 signatures (the CIAM identity token) from the key's parameters. Microsoft.IdentityModel.Tokens 5.x
    /// checks them through a CSP key container, which Mono cannot open ("Keyset does not exist").
    /// </summary>
    public class RsaVerifier : ICryptoProvider
    {
        public bool IsSupportedAlgorithm(string algorithm, params object[] args)
        {
            // Accepts only two arguments: a key with no RSA object, so that Parameters carry it,
            // and a bool that must be false. Any other combination is left to the default
            // provider.
            return algorithm == SecurityAlgorithms.RsaSha256 && args.Length == 2 && args[0] is RsaSecurityKey key && key.Rsa == null && !(bool)args[1];
        }

        public object Create(string algorithm, params object[] args)
        {
            return new Verifier((RsaSecurityKey)args[0], algorithm);
        }

        public void Release(object cryptoInstance)
        {
        }

        private class Verifier : SignatureProvider
        {
            public Verifier(RsaSecurityKey key, string algorithm) : base(key, algorithm)
            {
            }

            public override byte[] Sign(byte[] input) => throw new NotSupportedException();

            public override bool Verify(byte[] input, byte[] signature)
            {
                // A fresh provider per call imports the key parameters and checks a PKCS#1 v1.5
                // SHA-256 signature, and is disposed afterward.
                using (var rsa = new RSACryptoServiceProvider())
                {
                    rsa.ImportParameters(((RsaSecurityKey)Key).Parameters);
                    return rsa.VerifyData(input, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                }
            }

            protected override void Dispose(bool disposing)
            {
            }
        }
    }
}
