/*
 * Calls the WMS service through proxies made with new and given a hand-set URL, which bypasses
 * WSHelper's rebasing and shared cookies. One method prints GetFilePath's result, the other sends
 * a test error log.
 */
using System;
using System.Windows.Forms;

using Smart.Data.WMS;
using Calmerio;
using Smart.Data;
namespace Smart.Data
{
    public class TestA
    {

        public void Test()
        {
            WMS.Service srv = new WMS.Service();
            srv.Url = "http://localhost/iweb/Win/WMS.svc";
            string a=srv.GetFilePath();
            Console.WriteLine(a);
        }

        public void LogTest()
        {
            WSHelper.SetUrl("http://localhost:11081/");
            WMS.Service srv = new WMS.Service();
            srv.Url = "http://localhost:11081/Win/WMS.svc";
            srv.LogError("测试错误");
        }
    }
}
