using System;

namespace HydroServer
{
    /// <summary>
    /// Marks the service for SOAP header authentication; it holds nothing, the token is checked by each web method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class LoginSoapHeaderAuthenticateAttribute : Attribute
    {
    }
}
