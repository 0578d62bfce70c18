namespace Thi_B2_Client.Service {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfXmlElement", Namespace="http://schemas.datacontract.org/2004/07/System.Xml", ItemName="XmlElement")]
    public class ArrayOfXmlElement : System.Collections.Generic.List<System.Xml.Linq.XElement> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Service.IService1")]
    public interface IService1 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/stringxml", ReplyAction="http://tempuri.org/IService1/stringxmlResponse")]
        string stringxml(string XmlFileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/stringxml", ReplyAction="http://tempuri.org/IService1/stringxmlResponse")]
        System.Threading.Tasks.Task<string> stringxmlAsync(string XmlFileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetXMLAsString", ReplyAction="http://tempuri.org/IService1/GetXMLAsStringResponse")]
        string GetXMLAsString(string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetXMLAsString", ReplyAction="http://tempuri.org/IService1/GetXMLAsStringResponse")]
        System.Threading.Tasks.Task<string> GetXMLAsStringAsync(string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Load_De_Thi", ReplyAction="http://tempuri.org/IService1/Load_De_ThiResponse")]
        string Load_De_Thi();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Load_De_Thi", ReplyAction="http://tempuri.org/IService1/Load_De_ThiResponse")]
        System.Threading.Tasks.Task<string> Load_De_ThiAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/FirstNode", ReplyAction="http://tempuri.org/IService1/FirstNodeResponse")]
        string FirstNode();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/FirstNode", ReplyAction="http://tempuri.org/IService1/FirstNodeResponse")]
        System.Threading.Tasks.Task<string> FirstNodeAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Tao_Hinh_Nut_De_Thi", ReplyAction="http://tempuri.org/IService1/Tao_Hinh_Nut_De_ThiResponse")]
        void Tao_Hinh_Nut_De_Thi();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Tao_Hinh_Nut_De_Thi", ReplyAction="http://tempuri.org/IService1/Tao_Hinh_Nut_De_ThiResponse")]
        System.Threading.Tasks.Task Tao_Hinh_Nut_De_ThiAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Noi_dung_cau_hoi", ReplyAction="http://tempuri.org/IService1/Noi_dung_cau_hoiResponse")]
        string Noi_dung_cau_hoi(int STTCauHoi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Noi_dung_cau_hoi", ReplyAction="http://tempuri.org/IService1/Noi_dung_cau_hoiResponse")]
        System.Threading.Tasks.Task<string> Noi_dung_cau_hoiAsync(int STTCauHoi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Kiem_Tra_Tra_Loi_Dung", ReplyAction="http://tempuri.org/IService1/Kiem_Tra_Tra_Loi_DungResponse")]
        bool Kiem_Tra_Tra_Loi_Dung(System.Xml.Linq.XElement Nut_Cau_Hoi, ArrayOfXmlElement Dap_An);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Kiem_Tra_Tra_Loi_Dung", ReplyAction="http://tempuri.org/IService1/Kiem_Tra_Tra_Loi_DungResponse")]
        System.Threading.Tasks.Task<bool> Kiem_Tra_Tra_Loi_DungAsync(System.Xml.Linq.XElement Nut_Cau_Hoi, ArrayOfXmlElement Dap_An);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Tao_De_Thi_Ngau_Nhien", ReplyAction="http://tempuri.org/IService1/Tao_De_Thi_Ngau_NhienResponse")]
        void Tao_De_Thi_Ngau_Nhien();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Tao_De_Thi_Ngau_Nhien", ReplyAction="http://tempuri.org/IService1/Tao_De_Thi_Ngau_NhienResponse")]
        System.Threading.Tasks.Task Tao_De_Thi_Ngau_NhienAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Ghi_Nhan_So_Lan_Tra_Loi_Sai", ReplyAction="http://tempuri.org/IService1/Ghi_Nhan_So_Lan_Tra_Loi_SaiResponse")]
        void Ghi_Nhan_So_Lan_Tra_Loi_Sai(System.Xml.Linq.XElement Nut_Cau_Hoi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Ghi_Nhan_So_Lan_Tra_Loi_Sai", ReplyAction="http://tempuri.org/IService1/Ghi_Nhan_So_Lan_Tra_Loi_SaiResponse")]
        System.Threading.Tasks.Task Ghi_Nhan_So_Lan_Tra_Loi_SaiAsync(System.Xml.Linq.XElement Nut_Cau_Hoi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Lst_Dap_An_Cau_Hoi", ReplyAction="http://tempuri.org/IService1/Lst_Dap_An_Cau_HoiResponse")]
        ArrayOfXmlElement Lst_Dap_An_Cau_Hoi(System.Xml.Linq.XElement Nut_Cau_Hoi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Lst_Dap_An_Cau_Hoi", ReplyAction="http://tempuri.org/IService1/Lst_Dap_An_Cau_HoiResponse")]
        System.Threading.Tasks.Task<ArrayOfXmlElement> Lst_Dap_An_Cau_HoiAsync(System.Xml.Linq.XElement Nut_Cau_Hoi);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Service1Client : System.ServiceModel.ClientBase<IService1>, IService1 {
        
        public Service1Client() {
        }
        
        public Service1Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service1Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string stringxml(string XmlFileName) {
            return base.Channel.stringxml(XmlFileName);
        }
        
        public System.Threading.Tasks.Task<string> stringxmlAsync(string XmlFileName) {
            return base.Channel.stringxmlAsync(XmlFileName);
        }
        
        public string GetXMLAsString(string fileName) {
            return base.Channel.GetXMLAsString(fileName);
        }
        
        public System.Threading.Tasks.Task<string> GetXMLAsStringAsync(string fileName) {
            return base.Channel.GetXMLAsStringAsync(fileName);
        }
        
        public string Load_De_Thi() {
            return base.Channel.Load_De_Thi();
        }
        
        public System.Threading.Tasks.Task<string> Load_De_ThiAsync() {
            return base.Channel.Load_De_ThiAsync();
        }
        
        public string FirstNode() {
            return base.Channel.FirstNode();
        }
        
        public System.Threading.Tasks.Task<string> FirstNodeAsync() {
            return base.Channel.FirstNodeAsync();
        }
        
        public void Tao_Hinh_Nut_De_Thi() {
            base.Channel.Tao_Hinh_Nut_De_Thi();
        }
        
        public System.Threading.Tasks.Task Tao_Hinh_Nut_De_ThiAsync() {
            return base.Channel.Tao_Hinh_Nut_De_ThiAsync();
        }
        
        public string Noi_dung_cau_hoi(int STTCauHoi) {
            return base.Channel.Noi_dung_cau_hoi(STTCauHoi);
        }
        
        public System.Threading.Tasks.Task<string> Noi_dung_cau_hoiAsync(int STTCauHoi) {
            return base.Channel.Noi_dung_cau_hoiAsync(STTCauHoi);
        }
        
        public bool Kiem_Tra_Tra_Loi_Dung(System.Xml.Linq.XElement Nut_Cau_Hoi, ArrayOfXmlElement Dap_An) {
            return base.Channel.Kiem_Tra_Tra_Loi_Dung(Nut_Cau_Hoi, Dap_An);
        }
        
        public System.Threading.Tasks.Task<bool> Kiem_Tra_Tra_Loi_DungAsync(System.Xml.Linq.XElement Nut_Cau_Hoi, ArrayOfXmlElement Dap_An) {
            return base.Channel.Kiem_Tra_Tra_Loi_DungAsync(Nut_Cau_Hoi, Dap_An);
        }
        
        public void Tao_De_Thi_Ngau_Nhien() {
            base.Channel.Tao_De_Thi_Ngau_Nhien();
        }
        
        public System.Threading.Tasks.Task Tao_De_Thi_Ngau_NhienAsync() {
            return base.Channel.Tao_De_Thi_Ngau_NhienAsync();
        }
        
        public void Ghi_Nhan_So_Lan_Tra_Loi_Sai(System.Xml.Linq.XElement Nut_Cau_Hoi) {
            base.Channel.Ghi_Nhan_So_Lan_Tra_Loi_Sai(Nut_Cau_Hoi);
        }
        
        public System.Threading.Tasks.Task Ghi_Nhan_So_Lan_Tra_Loi_SaiAsync(System.Xml.Linq.XElement Nut_Cau_Hoi) {
            return base.Channel.Ghi_Nhan_So_Lan_Tra_Loi_SaiAsync(Nut_Cau_Hoi);
        }
        
        public ArrayOfXmlElement Lst_Dap_An_Cau_Hoi(System.Xml.Linq.XElement Nut_Cau_Hoi) {
            return base.Channel.Lst_Dap_An_Cau_Hoi(Nut_Cau_Hoi);
        }
        
        public System.Threading.Tasks.Task<ArrayOfXmlElement> Lst_Dap_An_Cau_HoiAsync(System.Xml.Linq.XElement Nut_Cau_Hoi) {
            return base.Channel.Lst_Dap_An_Cau_HoiAsync(Nut_Cau_Hoi);
        }
    }
}
