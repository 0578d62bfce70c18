using System.IO;
using System.Xml;
using Xunit;

namespace Thi_B2_Client.Tests
{
    public class Xu_ly_luu_truTests
    {
        [Fact]
        public void Doc_goc_reads_back_what_Ghi_goc_saved_through_any_node()
        {
            string Duong_dan = Path.GetTempFileName();
            File.WriteAllText(Duong_dan, "<Ngan_Hang><Cau_Hoi ID=\"1\"/></Ngan_Hang>");
            Xu_ly_luu_tru Luu_tru = new Xu_ly_luu_tru();
            XmlElement Cau_Hoi = (XmlElement)Luu_tru.Doc_goc(Duong_dan).FirstChild;
            Cau_Hoi.SetAttribute("Noi_dung", "Hỏi");
            Luu_tru.Ghi_goc(Duong_dan, Cau_Hoi);
            Assert.Equal("Hỏi", ((XmlElement)Luu_tru.Doc_goc(Duong_dan).FirstChild).GetAttribute("Noi_dung"));
            File.Delete(Duong_dan);
            Assert.Null(Luu_tru.Doc_goc(Duong_dan));
        }
    }
}
