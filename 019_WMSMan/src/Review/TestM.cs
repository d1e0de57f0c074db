/*
 * Reads a fixed local file, prints 0 once per zero byte, then passes the same bytes and a result
 * type to a helper.
 */
using System;
using System.Linq;
using System.IO;
using Calmerio;
using Smart.Data.WMS;

namespace WMS.Man.Review
{
    public class TestM
    {
        public void Load()
        {
            byte[] bs=File.ReadAllBytes("g:\\t\\xx.txt");
            // Every match printed below is the value 0.
            var r = bs.Where(x => x == 0);
            foreach (var v in r)
            {
                Console.WriteLine(v);
            }
            var o= Calmerio.Helper.Compress.objXmlDeserialize(bs, typeof(GetReviewsByPickTaskResult));
            Console.WriteLine(o);
        }
    }

    public class GetReviewsByPickTaskResult
    {
        public ReviewModel[] Items { get; set; }
    }

}
