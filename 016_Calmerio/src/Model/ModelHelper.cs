/*
 * Extension helpers that fill in defaults and codes on entity objects. They keep two pieces of
 * static, process-wide state: the data context used for code generation and the current user id
 * stamped on new records. CreateCode builds a CodeCreator, and the context must be assigned before
 * the single-argument overload is called. MaxRange and MinRange expand the range placeholders in a
 * code pattern into its upper and lower bounds.
 */
using Calmerio.Model;
using System;

namespace Calmerio.Model
{
    public static class ModelHelper
    {



        /// <summary>
        /// Shared by every caller in the process. The single-argument CreateCode passes it to
        /// CodeCreator as both the seed provider and the rule.
        /// </summary>
        private static IDalContext _context;

        public static IDalContext Context
        {
            get { return ModelHelper._context; }
            set { ModelHelper._context = value; }
        }

        public static string CreateCode(this ICodeable value)
        {
            // Stores the generated code on the entity and also returns it. The overload below only
            // returns the code.
            value.code = CreateCode(value, true);
            return value.code;
        }

        public static string CreateCode(this ICodeable value, ISeedProvider seedProvider, ICodeGeneratorRule rule)
        {
            CodeCreator creator = new CodeCreator(seedProvider, rule);
            return creator.Create(value, true);
        }

        private static string CreateCode(this ICodeable value, Boolean withsercode)
        {
            return CreateCode(value, withsercode, null);
        }
        private static string CreateCode(this ICodeable value, Boolean withsercode, ICodeGeneratorRule rule)
        {
            CodeCreator creator = new CodeCreator(Context, Context);
            return creator.Create(value, withsercode);
        }

        public static readonly string RagePlaceHolder = "<PH_RANGE>{0}</PH_RANGE>";
        public static readonly string RangePlaceHolderBegin = "<PH_RANGE>";
        public static readonly string RangePlaceHolderEnd = "</PH_RANGE>";

        /// <summary>
        /// 以格式string.format("D{0}"，length)返回以length补位0的value字符串
        /// 譬如：length=3 value=2时（有效数字占1位前面补0占3位）返回"002"
        /// </summary>
        /// <param name="length"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string LengthFormat(int length, int value)
        {

            string format = string.Format("D{0}", length);
            format = "{0:" + format + "}";
            return string.Format(format, value);


        }
        /// <summary>
        /// Drops the markers and keeps the digits between them, so
        /// "A&lt;PH_RANGE&gt;123&lt;/PH_RANGE&gt;" becomes "A123".
        /// </summary>
        public static string MaxRange(string code)
        {

            string result = code.Replace(RangePlaceHolderBegin, "").Replace(RangePlaceHolderEnd, "");

            return result;

        }

        /// <summary>
        /// Replaces the first marked segment with zeros of the same width.
        /// "A&lt;PH_RANGE&gt;123&lt;/PH_RANGE&gt;" gives an inner length of 3, which LengthFormat
        /// turns into "000", producing "A000".
        /// </summary>
        public static string MinRange(string code)
        {

            int beginIndex = code.IndexOf(RangePlaceHolderBegin);
            int endIndex = code.IndexOf(RangePlaceHolderEnd);

            // Moves past the opening marker. If there are no markers, the Substring length below
            // is negative and the call throws.
            beginIndex = beginIndex + RangePlaceHolderBegin.Length;


            string range_value = code.Substring(beginIndex, endIndex - beginIndex);
            string newvalue = LengthFormat(endIndex - beginIndex, 0);

            // Replace changes every copy of this exact tagged segment, not only the first one.
            string result = code.Replace(RangePlaceHolderBegin + range_value + RangePlaceHolderEnd, newvalue);

            return result;

        }


        /// <summary>
        /// Nullable field, so created_by is filled only after SetUserId has been called.
        /// </summary>
        private static int? user_id;
        public static void SetUserId(int id)
        {

            user_id = id;

        }

        /// <summary>
        /// Each interface check is independent, so an entity that implements several of these
        /// interfaces gets every matching default.
        /// </summary>
        public static T ComInit<T>(this T value) where T : IEntity
        {

            ICreateableBase createable = value as ICreateableBase;
            if (createable != null)
            {
                createable.created_at = DateTime.Now;
            }
            var createdby = value as ICreatedBy;
            if (createdby != null)
            {
                if (user_id.HasValue)
                    createdby.created_by = user_id;
            }
            var gid = value as IGuid;
            if (gid != null)
                gid.Init();

            var statusable = value as IStatusable;
            if (statusable != null)
            {
                statusable.status = BillStatus.Created;
            }

            var codeable = value as ICodeable;
            // Fixed placeholder text that stays until CreateCode assigns a real code.
            if (codeable != null)
                codeable.code = "临时编码";

            var stopable = value as IStopable;
            if (stopable != null)
                stopable.Init();

            var sortable = value as ISortable;
            if (sortable != null)
                sortable.sort = int.MaxValue;


            var discount = value as IDiscount;
            if (discount != null)
                discount.discount = 100;


            var By = value as IBeginAt;
            if (By != null)
            {
                By.begin_at = DateTime.Now.Date;
            }

            var bey = value as IBeginEndAt;
            if (bey != null)
            {
                // Applies only to IBeginEndAt, giving a range from today's midnight to tomorrow's
                // midnight when begin_at is also set above.
                bey.end_at = DateTime.Now.Date.AddDays(1);
            }
            return value;
        }

        private static void Init(this IStopable value)
        {
            value.is_stop = false;
        }
        private static void Init(this INameable value)
        {
            value.name = value.name ?? "Not Set Name";
        }
        public static void Init(this IGuid value)
        {
            // Keeps an existing id, so calling this twice does not replace the id.
            if (value.id == null)
                value.id = GetGuid();
        }
        public static string GetGuid()
        {
            // Joins a 10-character hour timestamp with 15 hex characters of a 32-character GUID,
            // starting at index 1, for 25 characters in total.
            return string.Format("{0:yyyyMMddHH}{1}", DateTime.Now, string.Format("{0:N}", Guid.NewGuid()).Substring(1, 15));
        }
        public static string GetGuid50()
        {
            // Uses all 32 GUID hex characters after the timestamp, giving 42 characters.
            return string.Format("{0:yyyyMMddHH}{1}", DateTime.Now, string.Format("{0:N}", Guid.NewGuid()));
        }
        public static void ResetPost(this IPostable value)
        {
            value.is_post = false;
        }
        public static void SetPost(this IPostable value)
        {
            value.is_post = true;
        }
        public static void NullPost(this IPostable value)
        {
            // is_post has three states: true, false and null.
            value.is_post = null;
        }
    }

}
