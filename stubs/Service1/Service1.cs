// Stand-in for the exam server, which these machines lack: a WCF service hosted under Mono with
// the operations of the client's IService1. It keeps its data in XML files of its current
// directory (the bank Cau_Hoi.xml, the exam De_Thi.xml) and does its XML work through
// Xu_ly_luu_tru.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Xml;

namespace Thi_B2_Client.Stubs
{
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IService1
    {
        [OperationContract] string stringxml(string XmlFileName);
        [OperationContract] string GetXMLAsString(string fileName);
        [OperationContract] string Load_De_Thi();
        [OperationContract] string FirstNode();
        [OperationContract] void Tao_Hinh_Nut_De_Thi();
        [OperationContract] string Noi_dung_cau_hoi(int STTCauHoi);
        [OperationContract] bool Kiem_Tra_Tra_Loi_Dung(XmlElement Nut_Cau_Hoi, List<XmlElement> Dap_An);
        [OperationContract] void Tao_De_Thi_Ngau_Nhien();
        [OperationContract] void Ghi_Nhan_So_Lan_Tra_Loi_Sai(XmlElement Nut_Cau_Hoi);
        [OperationContract] List<XmlElement> Lst_Dap_An_Cau_Hoi(XmlElement Nut_Cau_Hoi);
    }

    public class Service1 : IService1
    {
        const string Ngan_Hang = "Cau_Hoi.xml";
        const string De_Thi = "De_Thi.xml";
        Xu_ly_luu_tru Luu_tru = new Xu_ly_luu_tru();

        public static void Main(string[] args)
        {
            Uri Dia_chi = new Uri(args.Length > 0 ? args[0] : "http://localhost:8733/Service1/");
            ServiceHost Host = new ServiceHost(typeof(Service1), Dia_chi);
            Host.AddServiceEndpoint(typeof(IService1), new BasicHttpBinding(), "");
            Host.Open();
            Console.WriteLine("Service1 listens on " + Dia_chi);
            Thread.Sleep(Timeout.Infinite);
        }

        public string stringxml(string XmlFileName)
        {
            XmlElement Goc = Luu_tru.Doc_goc(XmlFileName);
            return Goc == null ? "" : Goc.OuterXml;
        }

        public string GetXMLAsString(string fileName)
        {
            return stringxml(fileName);
        }

        public string Load_De_Thi()
        {
            return stringxml(De_Thi);
        }

        public string FirstNode()
        {
            return Noi_dung_nut(1, true);
        }

        public string Noi_dung_cau_hoi(int STTCauHoi)
        {
            return Noi_dung_nut(STTCauHoi, false);
        }

        // The exam's question number STT, counted from 1, as XML or as its content; "" where
        // there is no exam or no such question.
        string Noi_dung_nut(int STT, bool Xml)
        {
            XmlElement Goc = Luu_tru.Doc_goc(De_Thi);
            if (Goc == null) return "";
            List<XmlElement> Lst = Luu_tru.Doc_Danh_sach_Nut("Cau_Hoi", Goc, "");
            if (STT < 1 || STT > Lst.Count) return "";
            return Xml ? Lst[STT - 1].OuterXml : Lst[STT - 1].GetAttribute("Noi_dung");
        }

        public void Tao_De_Thi_Ngau_Nhien()
        {
            List<XmlElement> Lst = Luu_tru.Doc_Danh_sach_Nut("Cau_Hoi", Luu_tru.Doc_goc(Ngan_Hang), "");
            XmlDocument Tai_lieu = new XmlDocument();
            XmlElement Goc = (XmlElement)Tai_lieu.AppendChild(Tai_lieu.CreateElement("De_Thi"));
            Random Ngau_nhien = new Random();
            while (Lst.Count > 0 && Goc.ChildNodes.Count < 30)
            {
                int i = Ngau_nhien.Next(Lst.Count);
                Luu_tru.Ghi_moi_Nut(Lst[i], Goc);
                Lst.RemoveAt(i);
            }
            Luu_tru.Ghi_goc(De_Thi, Goc);
        }

        public void Tao_Hinh_Nut_De_Thi()
        {
            XmlElement Goc = Luu_tru.Doc_goc(De_Thi);
            if (Goc == null) return;
            Luu_tru.Tich_hop(Luu_tru.Doc_Danh_sach_Nut("Cau_Hoi", Goc, ""));
            Luu_tru.Ghi_goc(De_Thi, Goc);
        }

        // The bank question with Nut_Cau_Hoi's ID, or null.
        XmlElement Cau_hoi_ngan_hang(XmlElement Goc, XmlElement Nut_Cau_Hoi)
        {
            List<XmlElement> Lst = Luu_tru.Doc_Danh_sach_Nut("Cau_Hoi", Goc, "[@ID='" + Nut_Cau_Hoi.GetAttribute("ID") + "']");
            return Lst.Count > 0 ? Lst[0] : null;
        }

        public List<XmlElement> Lst_Dap_An_Cau_Hoi(XmlElement Nut_Cau_Hoi)
        {
            XmlElement Cau_Hoi = Cau_hoi_ngan_hang(Luu_tru.Doc_goc(Ngan_Hang), Nut_Cau_Hoi);
            return Cau_Hoi == null ? new List<XmlElement>() : Luu_tru.Doc_Danh_sach_Nut("Dap_An", Cau_Hoi, "");
        }

        public bool Kiem_Tra_Tra_Loi_Dung(XmlElement Nut_Cau_Hoi, List<XmlElement> Dap_An)
        {
            XmlElement Cau_Hoi = Cau_hoi_ngan_hang(Luu_tru.Doc_goc(Ngan_Hang), Nut_Cau_Hoi);
            if (Cau_Hoi == null || Dap_An == null || Dap_An.Count == 0) return false;
            List<string> Dung = Luu_tru.Doc_Danh_sach_Nut("Dap_An", Cau_Hoi, "[@Dung='true']").ConvertAll(Nut => Nut.GetAttribute("ID"));
            List<string> Chon = Dap_An.ConvertAll(Nut => Nut.GetAttribute("ID"));
            Dung.Sort();
            Chon.Sort();
            return string.Join(",", Dung) == string.Join(",", Chon);
        }

        public void Ghi_Nhan_So_Lan_Tra_Loi_Sai(XmlElement Nut_Cau_Hoi)
        {
            XmlElement Goc = Luu_tru.Doc_goc(Ngan_Hang);
            XmlElement Cau_Hoi = Cau_hoi_ngan_hang(Goc, Nut_Cau_Hoi);
            if (Cau_Hoi == null) return;
            string So_Lan = Cau_Hoi.GetAttribute("So_Lan_Tra_Loi_Sai");
            Cau_Hoi.SetAttribute("So_Lan_Tra_Loi_Sai", ((So_Lan == "" ? 0 : int.Parse(So_Lan)) + 1).ToString());
            Luu_tru.Ghi_goc(Ngan_Hang, Goc);
        }
    }
}
