/*
 * Holds a code and name pair plus any attached Object. The attributes set display order (code 10
 * before name 11), resource-backed captions and visualization, with only name auto-sized.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Calmerio.Attributes;

namespace WMS.Man
{
    public class CodeName
    {
        [Display(Order=11, ShortName="name", ResourceType = typeof(Man.Properties.Resources))]
        [Visualization(0, 10, AutoSize = true)]
        public string name { get; set; }

        [Display(Order = 10, ShortName = "code", ResourceType = typeof(Man.Properties.Resources))]
        [Visualization(0, 5, AutoSize = false)]
        public string code { get; set; }

        public object Object { get; set; }
    }
}
