/*
 * Wraps XmlDocument operations for loading a file, searching, inserting, replacing and deleting
 * elements, saving, and attaching image files as Base64 attributes. Doc_goc returns the root that
 * the other methods work within, and Ghi_goc saves that root's owning document back to a path.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Thi_B2_Client
{
    public class Xu_ly_luu_tru
    {
        public List<XmlElement> Doc_Danh_sach_Nut(string Ten,XmlElement Nut_Cha,string Dieu_kien)
        {
            List<XmlElement> Lst = new List<XmlElement>();
            // The ".//" prefix searches Nut_Cha's subtree; Dieu_kien is appended raw, so it must be
            // a valid predicate such as "[@ID='5']" or empty.
            XmlNodeList Lst_Candidate = Nut_Cha.SelectNodes(".//" + Ten + Dieu_kien);
            foreach (XmlElement Candidate_Node in Lst_Candidate)
            { 
                    Lst.Add(Candidate_Node);
            }
            return Lst;
        }
        public void Ghi_moi_Nut(XmlElement Nut,XmlElement Nut_Cha)
        {
            // AppendChild needs a node owned by the same document, so a node from another document
            // is deep-copied with ImportNode and that copy is appended instead.
            if (Nut.OwnerDocument != Nut_Cha.OwnerDocument) Nut = (XmlElement)Nut_Cha.OwnerDocument.ImportNode(Nut, true);
            Nut_Cha.AppendChild(Nut);
        }
        public void Cap_nhat_Nut(XmlElement Nut)
        {
            // Matches the first element anywhere in the document with the same name and ID; if
            // none exists, or the match is Nut itself, nothing changes.
            XmlElement Nut_Cu = (XmlElement)Nut.OwnerDocument.SelectSingleNode("//" + Nut.Name + "[@ID='" + Nut.GetAttribute("ID") + "']");
            if (Nut_Cu != null && Nut_Cu != Nut) Nut_Cu.ParentNode.ReplaceChild(Nut, Nut_Cu);
        }
        public void Xoa_Nut(XmlElement Nut)
        {
            Nut.ParentNode.RemoveChild(Nut);
        }
        public XmlElement Doc_goc(string Duong_dan_Xml)
        {
            XmlElement Goc = null;
            XmlDocument Tai_lieu_Xml = new XmlDocument();
            Tai_lieu_Xml.XmlResolver = null;
            // A load or parse failure is only printed, so callers receive null and must check for
            // it.
            try
            {
                Tai_lieu_Xml.Load(Duong_dan_Xml);
                Goc = Tai_lieu_Xml.DocumentElement;
            }
            catch (Exception Ex)
            { 
                Console.WriteLine(Ex);
            }
            return Goc;
        }
        public void Ghi_goc(string Duong_dan_Xml, XmlElement Goc)
        {
            try
            {
                Goc.OwnerDocument.Save(Duong_dan_Xml);
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex);
                // Unlike Doc_goc, a save failure is rethrown after printing.
                throw;
            }
        }
        public void Tich_hop_hinh_nut(XmlElement Nut)
        {
            string Dir_Images = "..\\Resources";
            // The path is relative to the working directory, e.g. ID "7" gives ..\Resources\7.png.
            string Path_Images = Dir_Images + "\\" + Nut.GetAttribute("ID") + ".png";
            byte[] Bytes_Hinh = null;
            if (System.IO.File.Exists(Path_Images)) Bytes_Hinh = System.IO.File.ReadAllBytes(Path_Images);       
            // A missing file leaves any existing Hinh attribute unchanged.
            if(Bytes_Hinh!=null)
            {
               Nut.SetAttribute("Hinh", Convert.ToBase64String(Bytes_Hinh));
            }
        }
        public void Tich_hop(List<XmlElement> Lst)
        {
            foreach (XmlElement Nut in Lst)
            {
                Tich_hop_hinh_nut(Nut);
            }
        }
    }
}
