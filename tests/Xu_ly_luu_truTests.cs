/*
 * Checks Xu_ly_luu_tru directly on small in-memory XML: reading and saving a file's root, listing
 * nodes under a parent by name with an optional predicate, adding, replacing and removing nodes,
 * and Tich_hop filling a question's Hinh attribute from a picture file found from the current
 * directory. Each test builds its own document, so no state passes between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Xunit;

namespace Thi_B2_Client.Tests
{
    /// <summary>
    /// Sharing this collection with Service1ClientTests makes xUnit run them one at a time, since
    /// both change the process-wide current directory.
    /// </summary>
    [Collection("Thu_muc_hien_hanh")]
    public class Xu_ly_luu_truTests
    {
        Xu_ly_luu_tru Luu_tru = new Xu_ly_luu_tru();

        /// <summary>
        /// Returns a fresh bank on each call: question 1 with answers 1 (correct) and 2, and
        /// question 2 with answer 3 (correct).
        /// </summary>
        static XmlElement Ngan_Hang()
        {
            XmlDocument Tai_lieu = new XmlDocument();
            Tai_lieu.LoadXml("<Ngan_Hang><Cau_Hoi ID=\"1\"><Dap_An ID=\"1\" Dung=\"true\"/><Dap_An ID=\"2\"/></Cau_Hoi>"
                + "<Cau_Hoi ID=\"2\"><Dap_An ID=\"3\" Dung=\"true\"/></Cau_Hoi></Ngan_Hang>");
            return Tai_lieu.DocumentElement;
        }

        [Fact]
        public void Doc_goc_reads_back_what_Ghi_goc_saved_through_any_node()
        {
            string Duong_dan = Path.GetTempFileName();
            File.WriteAllText(Duong_dan, "<Ngan_Hang><Cau_Hoi ID=\"1\"/></Ngan_Hang>");
            XmlElement Cau_Hoi = (XmlElement)Luu_tru.Doc_goc(Duong_dan).FirstChild;
            Cau_Hoi.SetAttribute("Noi_dung", "Hỏi");
            // Saving through a child node is expected to write the whole document, since the
            // read-back looks for the edit under the root.
            Luu_tru.Ghi_goc(Duong_dan, Cau_Hoi);
            Assert.Equal("Hỏi", ((XmlElement)Luu_tru.Doc_goc(Duong_dan).FirstChild).GetAttribute("Noi_dung"));
            File.Delete(Duong_dan);
            Assert.Null(Luu_tru.Doc_goc(Duong_dan));
        }

        [Fact]
        public void Doc_Danh_sach_Nut_lists_only_the_nodes_under_its_parent()
        {
            XmlElement Cau_Hoi = (XmlElement)Ngan_Hang().FirstChild;
            // Answer 3, which sits under question 2, stays out; the third argument narrows the
            // list with a predicate such as [@Dung='true'].
            Assert.Equal(new[] { "1", "2" }, Luu_tru.Doc_Danh_sach_Nut("Dap_An", Cau_Hoi, "").ConvertAll(Nut => Nut.GetAttribute("ID")));
            List<XmlElement> Dung = Luu_tru.Doc_Danh_sach_Nut("Dap_An", Cau_Hoi, "[@Dung='true']");
            Assert.Equal("1", Assert.Single(Dung).GetAttribute("ID"));
        }

        [Fact]
        public void Nodes_are_added_updated_and_deleted()
        {
            XmlElement Goc = Ngan_Hang();
            XmlElement Moi = Goc.OwnerDocument.CreateElement("Cau_Hoi");
            Luu_tru.Ghi_moi_Nut(Moi, Goc);
            Assert.Same(Moi, Goc.LastChild);
            XmlElement Khac = Ngan_Hang();
            // A node from another document is expected to be copied in with its two answers and to
            // belong to Goc's document. Goc now holds questions 1 and 2, the empty new one and
            // this copy.
            Luu_tru.Ghi_moi_Nut((XmlElement)Khac.FirstChild, Goc);
            Assert.Equal(2, Goc.LastChild.ChildNodes.Count);
            Assert.Same(Goc.OwnerDocument, Goc.LastChild.OwnerDocument);

            XmlElement Ban_sao = (XmlElement)Goc.ChildNodes[1].Clone();
            Ban_sao.SetAttribute("Noi_dung", "Sửa");
            // The edited clone is expected to take the original's place at index 1 without adding
            // a node, so the count stays 4.
            Luu_tru.Cap_nhat_Nut(Ban_sao);
            Assert.Same(Ban_sao, Goc.ChildNodes[1]);
            Assert.Equal(4, Goc.ChildNodes.Count);

            Luu_tru.Xoa_Nut(Ban_sao);
            // The imported copy has ID 1, so after the delete no question with ID 2 is left.
            Assert.Empty(Luu_tru.Doc_Danh_sach_Nut("Cau_Hoi", Goc, "[@ID='2']"));
        }

        [Fact]
        public void Tich_hop_puts_in_the_picture_of_a_node_that_has_one()
        {
            string Thu_muc_cu = Directory.GetCurrentDirectory();
            string Thu_muc = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(Thu_muc, "Resources"));
            Directory.CreateDirectory(Path.Combine(Thu_muc, "Service1"));
            byte[] Hinh = { 137, 80, 78, 71 };
            File.WriteAllBytes(Path.Combine(Thu_muc, "Resources", "1.png"), Hinh);
            XmlElement Goc = Ngan_Hang();
            ((XmlElement)Goc.LastChild).SetAttribute("Hinh", "cu");
            try
            {
                // From Service1 the picture lies at ../Resources/1.png, matching question 1's ID.
                // The finally block restores the current directory even if Tich_hop throws.
                Directory.SetCurrentDirectory(Path.Combine(Thu_muc, "Service1"));
                Luu_tru.Tich_hop(Luu_tru.Doc_Danh_sach_Nut("Cau_Hoi", Goc, ""));
            }
            finally
            {
                Directory.SetCurrentDirectory(Thu_muc_cu);
                Directory.Delete(Thu_muc, true);
            }
            Assert.Equal(Convert.ToBase64String(Hinh), ((XmlElement)Goc.FirstChild).GetAttribute("Hinh"));
            // Question 2 has no picture file, so its earlier Hinh value is expected to stay.
            Assert.Equal("cu", ((XmlElement)Goc.LastChild).GetAttribute("Hinh"));
        }
    }
}
