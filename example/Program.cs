/*
 * Takes one exam at the console through the service client. The server makes a random exam, and
 * its XML is loaded. For each question, the text (asked for by its 1-based number) and the answers
 * are printed, the chosen answer elements go back for checking, and a wrong reply is recorded.
 * Then Tao_Hinh_Nut_De_Thi is called, the first question's XML and the bank file are printed, and
 * the client closes.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Thi_B2_Client.Service;

namespace Thi_B2_Client.Example
{
    class Program
    {
        static void Main()
        {
            Service1Client Client = new Service1Client();
            Client.Tao_De_Thi_Ngau_Nhien();
            XElement[] Lst_Cau_Hoi = XElement.Parse(Client.Load_De_Thi()).Elements("Cau_Hoi").ToArray();
            for (int STT = 1; STT <= Lst_Cau_Hoi.Length; STT++)
            {
                XElement Cau_Hoi = Lst_Cau_Hoi[STT - 1];
                Console.WriteLine("Câu " + STT + ": " + Client.Noi_dung_cau_hoi(STT));
                ArrayOfXmlElement Dap_An = Client.Lst_Dap_An_Cau_Hoi(Cau_Hoi);
                for (int i = 0; i < Dap_An.Count; i++)
                    Console.WriteLine("  " + (i + 1) + ". " + (string)Dap_An[i].Attribute("Noi_dung"));
                Console.Write("Chọn (các số, cách nhau bởi dấu cách): ");
                ArrayOfXmlElement Chon = new ArrayOfXmlElement();
                // Numbers may be separated by spaces or commas, and anything that is not a number
                // in 1..Count is dropped: with 3 answers, "2, 5 x" picks only answer 2, and end of
                // input (null) picks none.
                foreach (string So in (Console.ReadLine() ?? "").Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int i;
                    if (int.TryParse(So, out i) && i >= 1 && i <= Dap_An.Count) Chon.Add(Dap_An[i - 1]);
                }
                bool Dung = Client.Kiem_Tra_Tra_Loi_Dung(Cau_Hoi, Chon);
                Console.WriteLine(Dung ? "Đúng" : "Sai");
                if (!Dung) Client.Ghi_Nhan_So_Lan_Tra_Loi_Sai(Cau_Hoi);
            }
            Client.Tao_Hinh_Nut_De_Thi();
            Console.WriteLine(Client.FirstNode());
            Console.WriteLine(Client.stringxml("Cau_Hoi.xml"));
            Client.Close();
        }
    }
}
