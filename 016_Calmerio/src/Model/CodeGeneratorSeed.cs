/*
 * Describes rule-driven code generation. A rule names an entity type and a spare character and
 * holds nodes. Each node is sortable, can be stopped, and has a type, value, format and length. A
 * seed belongs to a rule through IHasMaster and records, per prefix, the highest serial number
 * issued. Node order comes from ISortable, so the sort value decides where each node sits in the
 * code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Pos.Resources.Web;


namespace Calmerio.Model
{
    public interface ICodeGeneratorSeed : IEntity,Iid<string>,IHasMaster<ICodeGeneratorRule>,IGuid
    {
        string prefix_code { get; set; }
        int max_ser_code { get; set; }
    }

    public interface ICodeGeneratorNode : IEntity, IGuidDocWithOutCode, IBaseDocWithOutCode,IStopable,ISortable,IHasMaster<ICodeGeneratorRule>
    {
        CGRNodeType node_type { get; set; }
        string value { get; set; }
        string format { get; set; }
        int length { get; set; }
    }

    public interface ICodeGeneratorRule : IEntity, IGuidDocWithOutCode, IBaseDocWithOutCode,IStopable
    {
        string entity_type_name { get; set; }
        string spare_char { get; set; }
        IEnumerable<ICodeGeneratorNode> nodes { get; }    
    }

    /// <summary>
    /// Values are explicit and SerCode is listed before Property, so stored numbers, not
    /// declaration order, decide which member a node has.
    /// </summary>
    public enum CGRNodeType:int
    {
        SerCode = 1,
        Property = 0,
        ValidateCode = 2,
        UserInput = 3,
        Fixed = 4,
        Rand = 5,
        Range = 6
    }

    public enum CGRSerCodeResetMode:int
    {
        ObjectType = 0,
        PreFix = 1
    }
}
