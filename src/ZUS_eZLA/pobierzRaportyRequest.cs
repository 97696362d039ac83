namespace RapidsBiznesPersonelModule.ZUS_eZLA
{
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PobierzRaporty", WrapperNamespace="http://zus/zus.channel.platnikRaportyZla:wsdlPlatnikRaportyZla", IsWrapped=true)]
    public class pobierzRaportyRequest
    {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://zus/zus.channel.platnikRaportyZla:wsdlPlatnikRaportyZla", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime dataOd;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://zus/zus.channel.platnikRaportyZla:wsdlPlatnikRaportyZla", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string login;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://zus/zus.channel.platnikRaportyZla:wsdlPlatnikRaportyZla", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string haslo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://zus/zus.channel.platnikRaportyZla:wsdlPlatnikRaportyZla", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string nip;
        
        public pobierzRaportyRequest()
        {
        }
        
        public pobierzRaportyRequest(System.DateTime dataOd, string login, string haslo, string nip)
        {
            this.dataOd = dataOd;
            this.login = login;
            this.haslo = haslo;
            this.nip = nip;
        }
    }
}
