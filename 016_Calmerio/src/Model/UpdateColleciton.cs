/*
 * UpdatePack is a plain record of one update package's fields. Load reads the whole file as text
 * and turns it into a collection through Compress.StrToObject.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Calmerio.Model
{
    public class UpdatePack
    {
        public string id { get; set; }
        public string name { get; set; }
        public string ver { get; set; }
        public string note { get; set; }
        public string date { get; set; }
        public bool is_self_extract { get; set; }
    }

    public class UpdateColleciton : List<UpdatePack>
    {
        public static UpdateColleciton Load(string filename)
        {
            string txt;
            UpdateColleciton res;
            try
            {
                txt = File.ReadAllText(filename);
                res = Calmerio.Helper.Compress.StrToObject<UpdateColleciton>(txt);
            }
            catch (System.Exception)
            {
                res = new UpdateColleciton();
            }

            return res;
        }
    }
}
