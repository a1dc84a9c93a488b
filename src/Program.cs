/*
 * Runs a fixed demo of create, read, update and delete calls on Website records through WebsiteDB.
 * Main calls the four steps in sequence, and each step creates its own WebsiteDB instance. Insert
 * adds three sites, Select prints every name, and Update and Delete each look up one record by a
 * fixed ID string before changing or removing it.
 */
using RssOrm;
using System;

namespace Test
{
    class Program
    {
        static void Main(string[] args)
        {
            // Select runs after Insert and before the Update and Delete changes.
            Insert();
            Select();
            Update();
            Delete();
        }

        public static void Insert() {
            WebsiteDB db = new WebsiteDB();

            Website m = new Website();
            m.Name = "YNET";
            m.Link = "http://www.ynet.co.il";
            m.LogoLink = "http://www.ynet.co.il/images/CENTRAL_logo.gif";
            db.Insert(m);


            // A new Website is created for each record instead of reusing the object already
            // passed to Insert.
            m = new Website();
            m.Name = "Walla";
            m.Link = "http://www.walla.co.il";
            m.LogoLink = " http://msc.wcdn.co.il/archive/1459067-35.jpg";
            db.Insert(m);

            m = new Website();
            m.Name = "CNN";
            m.Link = "http://www.cnn.com";
            m.LogoLink = " http://msc.wcdn.co.il/archive/1459067-35.jpg";
            db.Insert(m);
        }

        public static void Select()
        {
            WebsiteDB db = new WebsiteDB();

            Websites all = db.SelectAll();

            foreach (Website w in all)
                Console.WriteLine(w.Name);
        }

        public static void Update()
        {
            WebsiteDB db = new WebsiteDB();

            // The ID is passed as the string "4". The fetched object is edited and then passed
            // back to Update.
            Website m = db.SelectByID("4");
            m.Name = "Test";
            m.Link = "http://www.test.co.il";
            db.Update(m);

        }

        public static void Delete()
        {
            WebsiteDB db = new WebsiteDB();

            // The record with ID "5" is fetched and then passed whole to Delete.
            Website m = db.SelectByID("5");
            db.Delete(m);


        }
    }
}
