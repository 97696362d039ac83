namespace RapidsBiznesPersonelModule.ZUS_eZLA
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://zus/zus.channel.platnikRaportyZla:wsdlPlatnikRaportyZla", ConfigurationName="ZUS_eZLA.PlatnikRaportyZla")]
    public interface PlatnikRaportyZla
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zus/zus.channel.platnikRaportyZla:wsdlPlatnikRaportyZla/PobierzRaporty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        pobierzRaportyResponse PobierzRaporty(pobierzRaportyRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface PlatnikRaportyZlaChannel : PlatnikRaportyZla, System.ServiceModel.IClientChannel
    {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PlatnikRaportyZlaClient : System.ServiceModel.ClientBase<PlatnikRaportyZla>, PlatnikRaportyZla
    {
        
        public PlatnikRaportyZlaClient()
        {
        }
        
        public PlatnikRaportyZlaClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public PlatnikRaportyZlaClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        pobierzRaportyResponse PlatnikRaportyZla.PobierzRaporty(pobierzRaportyRequest request)
        {
            return base.Channel.PobierzRaporty(request);
        }
        
        public string[] PobierzRaporty(System.DateTime dataOd, string login, string haslo, string nip)
        {
            pobierzRaportyRequest inValue = new pobierzRaportyRequest();
            inValue.dataOd = dataOd;
            inValue.login = login;
            inValue.haslo = haslo;
            inValue.nip = nip;
            pobierzRaportyResponse retVal = ((PlatnikRaportyZla)(this)).PobierzRaporty(inValue);
            return retVal.raporty;
        }
    }
}
