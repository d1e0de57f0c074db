// Part of the stand-in server (see Program.cs): the record types that only the stand-in keeps,
// for what the real servers hold in their own tables (accounts with passwords, the menu tree,
// owners with their config, key values, print templates, update packs, files to download). The
// other records in the data file are the client's own data types.
using System;
using System.Collections.Generic;
using Calmerio.WMS.Config;
using Smart.Data.Sys;
using Smart.Data.WMS;

namespace WmsServer
{
    /// <summary>A user of the system service, with its password.</summary>
    public class Account
    {
        public int id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string pass { get; set; }
    }

    /// <summary>A menu entry of one tree; users lists the ids that see it (empty: everyone).</summary>
    public class MenuItem : ResMenuItem
    {
        public int tree_id { get; set; }
        public string users { get; set; }
    }

    /// <summary>An owner, with its config written out (sent to the client as config_bin).</summary>
    public class OwnerSeed
    {
        public int id { get; set; }
        public string name { get; set; }
        public OwnerConfig Config { get; set; }
    }

    /// <summary>The system config (BizConfig) kept under its DBKey.</summary>
    public class SystemConfig
    {
        public BizConfig Config { get; set; }
    }

    /// <summary>A code of an owner's string code list (GetStrCodes).</summary>
    public class StrCode : Code
    {
    }

    /// <summary>A code of the extended string code list (GetStrCodesEx).</summary>
    public class StrCodeEx : Code
    {
    }

    public class KeyValue
    {
        public string key { get; set; }
        public string value { get; set; }
    }

    /// <summary>A print template (.frx) the client downloads into fmt\.</summary>
    public class PrintTemplate
    {
        public string FileName { get; set; }
        public string Text { get; set; }
    }

    /// <summary>A file the client downloads by key (DownLoadData), e.g. an invoice PDF by its URL.</summary>
    public class DataFile
    {
        public string key { get; set; }
        public string Text { get; set; }
    }

    /// <summary>An update pack of an application, with the content of its file.</summary>
    public class AppUpdate
    {
        public string app { get; set; }
        public string id { get; set; }
        public string name { get; set; }
        public string ver { get; set; }
        public string note { get; set; }
        public string date { get; set; }
        public bool is_self_extract { get; set; }
        public string content { get; set; }
    }

    /// <summary>A line the client logged (LogInfo).</summary>
    public class LogLine
    {
        public DateTime at { get; set; }
        public string msg { get; set; }
    }
}
