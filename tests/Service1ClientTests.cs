/*
 * Exercises Service1Client over HTTP against Stubs.Service1, hosted in the same process. xUnit
 * makes a new instance per test, so each test gets a fresh temporary directory holding a copy of
 * the built bank Cau_Hoi.xml, made current before the host opens. The server's relative file names
 * (Cau_Hoi.xml, De_Thi.xml, ../Resources) resolve there. Dispose closes client and host, restores
 * the old directory and deletes the temporary tree.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using Thi_B2_Client.Service;
using Xunit;

namespace Thi_B2_Client.Tests
{
    // Service1Client against the stand-in server, hosted here over a copy of its bank in a
    // temporary directory made current.
    [Collection("Thu_muc_hien_hanh")]
    public class Service1ClientTests : IDisposable
    {
        const string Dia_chi = "http://localhost:8734/Service1/";
        /// <summary>
        /// Captured at field initialization, before the constructor changes the current directory,
        /// so Dispose can restore it.
        /// </summary>
        string Thu_muc_cu = Directory.GetCurrentDirectory();
        /// <summary>
        /// The extra Service1 level leaves the random parent directory free for ../Resources in the
        /// picture test, and Dispose deletes that parent so the whole tree goes.
        /// </summary>
        string Thu_muc = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "Service1");
        ServiceHost Host = new ServiceHost(typeof(Stubs.Service1), new Uri(Dia_chi));
        Service1Client Client = new Service1Client(new BasicHttpBinding(), new EndpointAddress(Dia_chi));

        public Service1ClientTests()
        {
            Directory.CreateDirectory(Thu_muc);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cau_Hoi.xml"), Path.Combine(Thu_muc, "Cau_Hoi.xml"));
            Directory.SetCurrentDirectory(Thu_muc);
            Host.AddServiceEndpoint(typeof(Stubs.IService1), new BasicHttpBinding(), "");
            Host.Open();
        }

        public void Dispose()
        {
            Client.Close();
            Host.Close();
            Directory.SetCurrentDirectory(Thu_muc_cu);
            Directory.Delete(Path.GetDirectoryName(Thu_muc), true);
        }

        static XElement Cau_Hoi(string Xml, string ID)
        {
            return XElement.Parse(Xml).Elements("Cau_Hoi").Single(Nut => (string)Nut.Attribute("ID") == ID);
        }

        [Fact]
        public void An_exam_is_made_loaded_and_read_by_number()
        {
            // No De_Thi.xml exists yet in the fresh directory, so the exam loads as an empty
            // string.
            Assert.Equal("", Client.Load_De_Thi());
            Client.Tao_De_Thi_Ngau_Nhien();
            XElement[] Lst = XElement.Parse(Client.Load_De_Thi()).Elements("Cau_Hoi").ToArray();
            // The copied bank is expected to hold questions 1 to 4, all of which fit in the exam
            // but in random order, hence the sort.
            Assert.Equal(new[] { "1", "2", "3", "4" }, Lst.Select(Nut => (string)Nut.Attribute("ID")).OrderBy(ID => ID));
            Assert.All(Lst, Nut => Assert.NotEmpty(Nut.Elements("Dap_An")));
            Assert.True(XNode.DeepEquals(Lst[0], XElement.Parse(Client.FirstNode())));
            Assert.Equal((string)Lst[3].Attribute("Noi_dung"), Client.Noi_dung_cau_hoi(4));
            Assert.Equal("", Client.Noi_dung_cau_hoi(5));
            Assert.Equal(Client.Load_De_Thi(), Client.stringxml("De_Thi.xml"));
        }

        [Fact]
        public void Answers_are_listed_checked_and_a_wrong_one_counted()
        {
            // Only the ID is given, since the server looks the question up in the bank by its ID.
            XElement Nut = new XElement("Cau_Hoi", new XAttribute("ID", "3"));
            ArrayOfXmlElement Dap_An = Client.Lst_Dap_An_Cau_Hoi(Nut);
            Assert.Equal(new[] { "1", "2", "3" }, Dap_An.Select(Dap => (string)Dap.Attribute("ID")));
            // Answers 1 and 2 are expected to be the correct set. Given in reverse order they
            // still pass because the IDs are compared sorted, while a subset or no answer fails.
            Assert.True(Client.Kiem_Tra_Tra_Loi_Dung(Nut, new ArrayOfXmlElement { Dap_An[1], Dap_An[0] }));
            Assert.False(Client.Kiem_Tra_Tra_Loi_Dung(Nut, new ArrayOfXmlElement { Dap_An[0] }));
            Assert.False(Client.Kiem_Tra_Tra_Loi_Dung(Nut, new ArrayOfXmlElement()));
            Client.Ghi_Nhan_So_Lan_Tra_Loi_Sai(Nut);
            Client.Ghi_Nhan_So_Lan_Tra_Loi_Sai(Nut);
            // Read back from the bank file: two wrong replies on question 3, counting up from
            // none, give 2.
            Assert.Equal("2", (string)Cau_Hoi(Client.GetXMLAsString("Cau_Hoi.xml"), "3").Attribute("So_Lan_Tra_Loi_Sai"));
        }

        [Fact]
        public void A_question_picture_ends_up_in_the_loaded_exam()
        {
            // Relative to the current Service1 directory, ../Resources lies inside the random
            // directory that Dispose deletes; only question 2 gets a file.
            Directory.CreateDirectory(Path.Combine("..", "Resources"));
            byte[] Hinh = { 137, 80, 78, 71 };
            File.WriteAllBytes(Path.Combine("..", "Resources", "2.png"), Hinh);
            Client.Tao_De_Thi_Ngau_Nhien();
            Client.Tao_Hinh_Nut_De_Thi();
            Assert.Equal(Convert.ToBase64String(Hinh), (string)Cau_Hoi(Client.Load_De_Thi(), "2").Attribute("Hinh"));
        }
    }
}
