/*
 * Builds a code string for an ICodeable. The rule comes from the constructor or is looked up per
 * call through the rule provider. Because segments are appended in order, each node sees only the
 * code built before it: the seed provider receives that prefix, and the check digit sums its
 * digits.
 */
using System;
using System.Linq;
using System.Text;
using Calmerio.CalmerioException;

namespace Calmerio.Model
{
    /// <summary>
    /// Builds a record's code from its code rule: the rule's nodes, in sort order, each give one
    /// segment (a property, fixed text, the serial number from the seed provider, random digits, a
    /// range placeholder or a check digit), padded to the node's length with the rule's spare char.
    /// </summary>
    public class CodeCreator
    {
        private static readonly Random _rand = new Random();
        private readonly ISeedProvider _seedProvider;
        private readonly IRuleProvider _ruleProvider;
        private readonly ICodeGeneratorRule _rule;

        public CodeCreator(ISeedProvider seedProvider, IRuleProvider ruleProvider)
        {
            _seedProvider = seedProvider;
            _ruleProvider = ruleProvider;
        }

        public CodeCreator(ISeedProvider seedProvider, ICodeGeneratorRule rule)
        {
            _seedProvider = seedProvider;
            _rule = rule;
        }

        public string Create(ICodeable value, bool withsercode)
        {
            // A rule given to the constructor wins. Otherwise the rule is looked up by the value's
            // short type name, so a value of type Order asks for rule "Order".
            var rule = _rule ?? (_ruleProvider == null ? null : _ruleProvider.GetCodeRule(value.GetType().Name));
            if (rule == null)
                throw new BizException(string.Format("{0} 没有编码规则", value.GetType().Name));

            // A null or empty spare_char pads with '0', and only the first character of a longer
            // one is used.
            char spare = string.IsNullOrEmpty(rule.spare_char) ? '0' : rule.spare_char[0];
            var code = new StringBuilder();
            foreach (var node in rule.nodes.Where(n => !n.is_stop).OrderBy(n => n.sort))
            {
                string seg;
                switch (node.node_type)
                {
                    case CGRNodeType.Property:
                        var p = value.GetType().GetProperty(node.value);
                        object v = p == null ? null : p.GetValue(value, null);
                        seg = string.IsNullOrEmpty(node.format) ? Convert.ToString(v) : string.Format("{0:" + node.format + "}", v);
                        break;
                    case CGRNodeType.SerCode:
                        // Without serials the node is skipped entirely: it adds no segment and no
                        // padding.
                        if (!withsercode) continue;
                        // The seed provider gets the code built so far, so a serial can be counted
                        // per prefix.
                        seg = ModelHelper.LengthFormat(node.length, _seedProvider.GetSeed(rule, code.ToString()));
                        break;
                    case CGRNodeType.Rand:
                        var r = new StringBuilder();
                        for (int i = 0; i < node.length; i++) r.Append(_rand.Next(10));
                        seg = r.ToString();
                        break;
                    case CGRNodeType.Range:
                        seg = string.Format(ModelHelper.RagePlaceHolder, node.value);
                        break;
                    case CGRNodeType.ValidateCode:
                        // This is an unweighted digit sum of everything before this node. For
                        // "A12-7", 1+2+7 = 10 gives check digit "0".
                        int sum = code.ToString().Where(char.IsDigit).Sum(c => c - '0');
                        seg = (sum % 10).ToString();
                        break;
                    default:
                        seg = node.value ?? string.Empty;
                        break;
                }
                // Range placeholders are never padded, and segments longer than the node's length
                // are kept whole. With length 5 and spare '0', "42" becomes "00042".
                if (node.length > 0 && node.node_type != CGRNodeType.Range && seg.Length < node.length)
                    seg = seg.PadLeft(node.length, spare);
                code.Append(seg);
            }
            return code.ToString();
        }
    }
}
