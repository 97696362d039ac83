namespace RapidsBiznesPersonelModule.ZUS_eZLA
{
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PobierzRaportyResponse", WrapperNamespace="http://zus/zus.channel.platnikRaportyZla:wsdlPlatnikRaportyZla", IsWrapped=true)]
    public class pobierzRaportyResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://zus/zus.channel.platnikRaportyZla:wsdlPlatnikRaportyZla", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("raport", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] raporty;
        
        public pobierzRaportyResponse()
        {
        }
        
        public pobierzRaportyResponse(string[] raporty)
        {
            this.raporty = raporty;
        }
    }
}
