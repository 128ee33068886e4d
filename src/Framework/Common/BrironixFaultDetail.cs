using System;
using System.Runtime.Serialization;

namespace Ice.Common
{
    /// <summary>
    /// The fault a service operation reports, carrying its error message.
    /// </summary>
    [DataContract]
    public class BrironixFaultDetail
    {
        [DataMember]
        public string Message { get; set; }
    }

    /// <summary>
    /// Marks a service contract whose tablesets cross the wire as data contracts of their own.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class UseIceSurrogateAttribute : Attribute
    {
    }
}
