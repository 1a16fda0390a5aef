/*
 * Base for the web-service clients. It keeps the client certificate name, the server certificate
 * name and the service address, and builds the WCF binding they share. The two names are copied
 * from MngCertificats when an instance is constructed, so later changes there are not seen by
 * existing instances.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Text;
using System.Windows.Forms;
using System.Net.Security;
using System.ServiceModel.Security.Tokens;


namespace CylaNia
{
    class MngWS
    {
        string strCLIENT_CERTIFICATE_NAME;
        string strSERVER_CERTIFICATE_COMPLETE_NAME;
        string strSERVICE_TARGET_ADDRESS;
        public string attCLIENT_CERTIFICATE_NAME { get => strCLIENT_CERTIFICATE_NAME; set => strCLIENT_CERTIFICATE_NAME = value; }
        public string attSERVER_CERTIFICATE_COMPLETE_NAME { get => strSERVER_CERTIFICATE_COMPLETE_NAME; set => strSERVER_CERTIFICATE_COMPLETE_NAME = value; }
        public string attSERVICE_TARGET_ADDRESS { get => strSERVICE_TARGET_ADDRESS; set => strSERVICE_TARGET_ADDRESS = value; }
        public MngWS()
        {
            attCLIENT_CERTIFICATE_NAME = MngCertificats.AttCertificatEcole.AttNomCertif;
            attSERVER_CERTIFICATE_COMPLETE_NAME = MngCertificats.AttCertificatEtnic.AttNomCertif;
        }
        public CustomBinding InitialiserBinding(string targetAddress_in)
        {
            // Messages are SOAP 1.1, text encoded in UTF-8.
            CustomBinding binding = new CustomBinding
            {
                Elements =
                {
                    new TextMessageEncodingBindingElement(System.ServiceModel.Channels.MessageVersion.Soap11, Encoding.UTF8)
                }
            };

            // Mutual-certificate security uses the client certificate and the service's
            // certificate; signing tokens may come back serialized in replies, and unsecured
            // responses are accepted.
            AsymmetricSecurityBindingElement securityBindingElement =
                SecurityBindingElement.CreateMutualCertificateDuplexBindingElement();
            securityBindingElement.AllowSerializedSigningTokenOnReply = true;
            securityBindingElement.EnableUnsecuredResponse = true;
            binding.Elements.Add(securityBindingElement);
            // The HTTPS transport is added last, since a custom binding's stack ends with its
            // transport.
            binding.Elements.Add(new HttpsTransportBindingElement());
            return binding;
        }
    }
}
