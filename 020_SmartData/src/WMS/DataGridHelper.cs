/*
 * Provides a shared catalogue of column presets for WinForms DataGridView grids and two extension
 * methods that apply them. Each preset is keyed by a data field name and holds a header text, a
 * width, a cell style, a minimum width and a size mode. Both UpdateColumns overloads run in the
 * same order: hide every grid column, show and reorder the requested ones by matching
 * DataPropertyName, then copy preset values onto the matched columns. The list-based overload
 * throws when a requested field has no grid column. The ExpressCreator overload instead shows a
 * message box and skips the field, and afterwards lets each ColumnProp override the preset values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Calmerio.Helper;

namespace Smart.Data.WMS
{
    public static class DataGridHelper
    {
        /// <summary>
        /// Runs once, before DataGridHelper is first used. The style fields' initializers run
        /// before this body, so qtyStyle, codeStyle and the others are already non-null when the
        /// presets below reference them. ColumnTemps has no initializer of its own, so it is
        /// created here.
        /// </summary>
        static DataGridHelper()
        {
            ColumnTemps = new Dictionary<string, DataGridViewColumn>();
            // Dictionary.Add throws ArgumentException on a repeated key. Keys use the default
            // case-sensitive comparison, so any new entry must differ from every existing key in
            // exact spelling.
            ColumnTemps.Add("oname", new DataGridViewColumn() { Width = W.Owner, HeaderText = T.Owner });
            ColumnTemps.Add("rsz_name", new DataGridViewColumn() { Width = W.Owner, HeaderText = "作业区" });
            // Every quantity preset points at the same qtyStyle object rather than at a separate
            // style for each column.
            ColumnTemps.Add("qty", new DataGridViewColumn() { DefaultCellStyle = qtyStyle, Width = W.Qty, HeaderText = T.Qty });
            ColumnTemps.Add("order_qty", new DataGridViewColumn() { DefaultCellStyle = qtyStyle, Width = W.Qty, HeaderText = T.OrderQty });
            ColumnTemps.Add("left_qty", new DataGridViewColumn() { DefaultCellStyle = qtyStyle, Width = W.Qty, HeaderText = T.LeftQty });
            ColumnTemps.Add("checked_qty", new DataGridViewColumn() { DefaultCellStyle = qtyStyle, Width = W.Qty, HeaderText = T.CheckedQty });
            ColumnTemps.Add("check_qty", new DataGridViewColumn() { DefaultCellStyle = qtyStyle, Width = W.Qty, HeaderText = T.CheckedQty });
            ColumnTemps.Add("seat_id", new DataGridViewColumn() { Width = W.Seat, HeaderText = T.Seat });
            ColumnTemps.Add("bseat_id", new DataGridViewColumn() { Width = W.Seat, HeaderText = "整件位" });
            ColumnTemps.Add("seat_code_default", new DataGridViewColumn() { Width = W.Seat, HeaderText = T.Seat });
            ColumnTemps.Add("seat_id_view", new DataGridViewColumn() { Width = W.Seat, HeaderText = T.Seat });
            ColumnTemps.Add("inv_code", new DataGridViewColumn() { Width = W.InvCode, HeaderText = T.InvCode });
            ColumnTemps.Add("bat_code", new DataGridViewColumn() { Width = W.BatCode, HeaderText = T.BatCode,DefaultCellStyle=batcodeStyle });
            ColumnTemps.Add("lot_no", new DataGridViewColumn() { Width = W.BatCode, HeaderText = T.BatCode, DefaultCellStyle = batcodeStyle });
            // Fill columns share the grid's spare width. Setting MinimumWidth equal to Width stops
            // them from shrinking below their starting width of 100.
            ColumnTemps.Add("inv_desc", new DataGridViewColumn() { Width = W.InvDesc, HeaderText = T.InvDesc, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, MinimumWidth = W.InvDesc });
            ColumnTemps.Add("full_name", new DataGridViewColumn() { Width = W.InvDesc, HeaderText = "描述", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, MinimumWidth = W.InvDesc });
            ColumnTemps.Add("inv_name", new DataGridViewColumn() { Width = W.InvDesc, HeaderText = T.InvDesc, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, MinimumWidth = W.InvDesc });
            ColumnTemps.Add("inv_spec", new DataGridViewColumn() { Width = 120, HeaderText = "规格", DefaultCellStyle = codeStyle });
            ColumnTemps.Add("inv_unit_name", new DataGridViewColumn() { Width = 30, HeaderText = "单位" });
            ColumnTemps.Add("unit_name", new DataGridViewColumn() { Width = 30, HeaderText = "单位" });
            ColumnTemps.Add("inv_manu", new DataGridViewColumn() { Width = 120, HeaderText = "厂商", DefaultCellStyle = codeStyle });
            ColumnTemps.Add("inv_origin", new DataGridViewColumn() { Width = 50, HeaderText = "产地", DefaultCellStyle = codeStyle });
            ColumnTemps.Add("order_rec_qty", new DataGridViewColumn() { DefaultCellStyle = qtyStyle, Width = W.Qty, HeaderText = "已收数量" });
            ColumnTemps.Add("left_rec_qty", new DataGridViewColumn() { DefaultCellStyle = qtyStyle, Width = W.Qty, HeaderText = "待收数量" });
            ColumnTemps.Add("rec_qty", new DataGridViewColumn() { DefaultCellStyle = qtyStyle, Width = W.Qty, HeaderText = "收货数量" });
            ColumnTemps.Add("check_checked_qty", new DataGridViewColumn() { DefaultCellStyle = qtyStyle, Width = W.Qty, HeaderText = "验收数量" });
            ColumnTemps.Add("reject_qty", new DataGridViewColumn() { DefaultCellStyle = qtyStyle, Width = W.Qty, HeaderText = "拒收数量" });
            ColumnTemps.Add("reject", new DataGridViewColumn() { Width = W.W80, HeaderText = "拒收原因", DefaultCellStyle = codeStyle });
            ColumnTemps.Add("blocked_type_name", new DataGridViewColumn() { Width = W.W80, HeaderText = "锁定状态", DefaultCellStyle = codeStyle });
            // Templates are only property holders and are never added to a grid. UpdateColumns
            // copies only header, width, style, minimum width and size mode from them, so the
            // checkbox column type does not carry over to the grid column.
            ColumnTemps.Add("is_cm", new DataGridViewCheckBoxColumn() { Width = 20, HeaderText = "中药" });
            ColumnTemps.Add("is_rf_pick", new DataGridViewCheckBoxColumn() { Width = 40, HeaderText = "手持" });
            ColumnTemps.Add("is_b2c", new DataGridViewCheckBoxColumn() { Width = 40, HeaderText = "B2C" });
            ColumnTemps.Add("is_reviewed", new DataGridViewCheckBoxColumn() { Width = 80, HeaderText = "复核完成" });
            // ReadOnly is not among the copied properties, so this setting has no effect on grid
            // columns that receive this preset.
            ColumnTemps.Add("is_high_grade", new DataGridViewCheckBoxColumn() { Width = 30, HeaderText = "高级",ReadOnly=false });
            ColumnTemps.Add("is_post_bool", new DataGridViewCheckBoxColumn() { Width = 20, HeaderText = "提交" });
            ColumnTemps.Add("is_error", new DataGridViewCheckBoxColumn() { Width = 20, HeaderText = "错误" });
            ColumnTemps.Add("error", new DataGridViewColumn() { Width = W.W80, HeaderText = "错误信息", DefaultCellStyle = codeStyle });
            // rec_at gets timeStyle (month, day, hour and minute), while colled_at and checked_at
            // further down get dateStyle (year through hour).
            ColumnTemps.Add("rec_at", new DataGridViewColumn() { Width = W.Date, HeaderText = "收货时间", DefaultCellStyle = timeStyle });
            ColumnTemps.Add("prod_tx", new DataGridViewColumn() { Width = W.Date, HeaderText = "生产日期" });
            ColumnTemps.Add("expr_tx", new DataGridViewColumn() { Width = W.Date, HeaderText = "有效期至" });
            ColumnTemps.Add("location_info", new DataGridViewColumn() { Width = W.Location, HeaderText = "分区" });
            ColumnTemps.Add("bill_code", new DataGridViewColumn() { Width = W.W80, HeaderText = T.BillCode, DefaultCellStyle = codeStyle });
            ColumnTemps.Add("order_code", new DataGridViewColumn() { Width = 120, HeaderText = "订单号", DefaultCellStyle = codeStyle });
            ColumnTemps.Add("order_code2", new DataGridViewColumn() { Width = 120, HeaderText = "平台单号", DefaultCellStyle = codeStyle });
            ColumnTemps.Add("wb_id", new DataGridViewColumn() { Width = W.W80, HeaderText = "面单", DefaultCellStyle = codeStyle });
            ColumnTemps.Add("tel", new DataGridViewColumn() { Width = W.W80, HeaderText = "电话", DefaultCellStyle = codeStyle });
            ColumnTemps.Add("status_name", new DataGridViewColumn() { Width = W.StatusName, HeaderText = T.StatusName });
            // Both status and status_name map to the same width and header, so either field name
            // can drive the status column.
            ColumnTemps.Add("status", new DataGridViewColumn() { Width = W.StatusName, HeaderText = T.StatusName });
            ColumnTemps.Add("erp_code", new DataGridViewColumn() { Width = W.W80, HeaderText = T.BillCode, DefaultCellStyle = codeStyle });
            ColumnTemps.Add("partner_name", new DataGridViewColumn() { Width = W.PartnerName, HeaderText = T.PartnerName, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, MinimumWidth = W.PartnerName });
            ColumnTemps.Add("bill_amt", new DataGridViewColumn() { Width = W.Amt, HeaderText = T.Amt, DefaultCellStyle = amtStyle });
            ColumnTemps.Add("amt", new DataGridViewColumn() { Width = W.Amt, HeaderText = T.Amt, DefaultCellStyle = amtStyle });
            ColumnTemps.Add("rec_amt", new DataGridViewColumn() { Width = W.Amt, HeaderText = "收货金额", DefaultCellStyle = amtStyle });
            ColumnTemps.Add("bill_type_name", new DataGridViewColumn() { Width = W.BillTypeName, HeaderText = T.BillTypeName });
            ColumnTemps.Add("detail_count", new DataGridViewColumn() { Width = W.Count, HeaderText = T.Count, DefaultCellStyle = qtyStyle });
            ColumnTemps.Add("sort", new DataGridViewColumn() { Width = W.Count, HeaderText = "序", DefaultCellStyle = qtyStyle });
            ColumnTemps.Add("order_count", new DataGridViewColumn() { Width = W.Count1, HeaderText = T.OrderCount, DefaultCellStyle = qtyStyle });
            ColumnTemps.Add("order_source", new DataGridViewColumn() { Width = 240, HeaderText = "订单来源", DefaultCellStyle = codeStyle });
            ColumnTemps.Add("cp_code", new DataGridViewColumn() { Width = 120, HeaderText = "快递商", DefaultCellStyle = codeStyle });
            ColumnTemps.Add("printed_count", new DataGridViewColumn() { Width = W.Count1, HeaderText = "打印次数", DefaultCellStyle = qtyStyle });
            ColumnTemps.Add("print_times", new DataGridViewColumn() { Width = W.Count1, HeaderText = "打印次数", DefaultCellStyle = qtyStyle });
            ColumnTemps.Add("detail_checked_count", new DataGridViewColumn() { Width = W.Count, HeaderText = T.CheckedCount, DefaultCellStyle = qtyStyle });
            ColumnTemps.Add("created_at", new DataGridViewColumn() { Width = W.Date, HeaderText = T.CreatedDate, DefaultCellStyle = timeStyle });
            ColumnTemps.Add("updated_at", new DataGridViewColumn() { Width = W.Date, HeaderText = T.UpdatedDate, DefaultCellStyle = timeStyle });
            ColumnTemps.Add("created_by_name", new DataGridViewColumn() { Width = W.W60, HeaderText = T.CreatedByName });
            ColumnTemps.Add("created_user", new DataGridViewColumn() { Width = W.W60, HeaderText = T.CreatedByName });
            ColumnTemps.Add("updated_user", new DataGridViewColumn() { Width = W.W60, HeaderText = "修改人" });
            ColumnTemps.Add("message", new DataGridViewColumn() { Width = W.Message, HeaderText = T.Message, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            ColumnTemps.Add("is_key", new DataGridViewColumn() { Width = W.IsKey, HeaderText = T.IsKey });
            ColumnTemps.Add("fcl_pack_qty", new DataGridViewColumn() { DefaultCellStyle = qtyStyle, Width = W.Qty, HeaderText = T.FclPackQty });
            // dateStyle shows a two-digit year and the hour but no minutes. A DateTime of 14:35 on
            // a given day therefore displays as that day followed by "14".
            ColumnTemps.Add("colled_at", new DataGridViewColumn() { Width = W.Date, HeaderText = T.ColledDate, DefaultCellStyle = dateStyle });
            ColumnTemps.Add("checked_at", new DataGridViewColumn() { Width = W.Date, HeaderText = T.CheckedDate, DefaultCellStyle = dateStyle });
            ColumnTemps.Add("min_dt", new DataGridViewColumn() { Width = W.Date, HeaderText = "最小时间", DefaultCellStyle = dateStyle });
            ColumnTemps.Add("max_dt", new DataGridViewColumn() { Width = W.Date, HeaderText = "最大时间", DefaultCellStyle = dateStyle });
            ColumnTemps.Add("location_id", new DataGridViewColumn() { Width = W.Location, HeaderText = T.Location });
            ColumnTemps.Add("pname", new DataGridViewColumn() { Width = W.PartnerName, HeaderText = T.PartnerName, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, MinimumWidth = W.PartnerName });

            ColumnTemps.Add("pline", new DataGridViewColumn() { Width = W.PLine, HeaderText = T.PLine });
            ColumnTemps.Add("line_name", new DataGridViewColumn() { Width = W.PLine, HeaderText = T.PLine });
            ColumnTemps.Add("collable", new DataGridViewColumn() { Width = W.Qty, HeaderText = T.Collable, DefaultCellStyle = qtyStyle });
            ColumnTemps.Add("reviewable", new DataGridViewColumn() { Width = W.Qty, HeaderText = T.Reviewable, DefaultCellStyle = qtyStyle });

            ColumnTemps.Add("lcl_count", new DataGridViewColumn() { Width = W.Qty, HeaderText = T.LCLCount, DefaultCellStyle = qtyStyle });
            ColumnTemps.Add("lcl_count1", new DataGridViewColumn() { Width = W.Qty, HeaderText = T.LCLCount1, DefaultCellStyle = qtyStyle });
            ColumnTemps.Add("lcl1_count", new DataGridViewColumn() { Width = W.Qty, HeaderText = T.LCLCount1, DefaultCellStyle = qtyStyle });
            ColumnTemps.Add("fcl_count", new DataGridViewColumn() { Width = W.Qty, HeaderText = T.FCLCount, DefaultCellStyle = qtyStyle });
            ColumnTemps.Add("carton_count", new DataGridViewColumn() { Width = W.Qty, HeaderText = T.carton_count, DefaultCellStyle = qtyStyle });
            // all_count reuses the FclPackQty header, so it shows the same caption as
            // fcl_pack_qty.
            ColumnTemps.Add("all_count", new DataGridViewColumn() { Width = W.Qty, HeaderText = T.FclPackQty, DefaultCellStyle = qtyStyle });

            ColumnTemps.Add("is_selected", new DataGridViewColumn() { Width = W.IsKey, HeaderText = T.Selected });
            ColumnTemps.Add("link_man", new DataGridViewColumn() { Width = W.W60, HeaderText = T.LinkMan });
            ColumnTemps.Add("address", new DataGridViewColumn() { Width = W.Address, HeaderText = T.Address, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, MinimumWidth = W.Address });
            ColumnTemps.Add("coll_seat", new DataGridViewColumn() { Width = W.W80, HeaderText = T.CollSeat });
            ColumnTemps.Add("review_seat", new DataGridViewColumn() { Width = W.W50, HeaderText = T.ReviewSeat });

            ColumnTemps.Add("pack_count", new DataGridViewColumn() { Width = W.Qty, HeaderText = T.PackCount, DefaultCellStyle = qtyStyle });
            ColumnTemps.Add("pack_id", new DataGridViewColumn() { Width = W.Qty, HeaderText = T.PackID });

            ColumnTemps.Add("bill_codes", new DataGridViewColumn() { Width = W.W80, HeaderText = T.BillCode, DefaultCellStyle = codeStyle });
            ColumnTemps.Add("codes", new DataGridViewColumn() { Width = W.W80, HeaderText = T.BillCode, DefaultCellStyle = codeStyle });
            ColumnTemps.Add("picked_by_name", new DataGridViewColumn() { Width = W.W60, HeaderText = T.PickedByName });
            ColumnTemps.Add("route", new DataGridViewColumn() { Width = W.W60, HeaderText = T.Route });
            ColumnTemps.Add("item_count", new DataGridViewColumn() { Width = W.Qty, HeaderText = T.Count, DefaultCellStyle = qtyStyle });
            ColumnTemps.Add("error_count", new DataGridViewColumn() { Width = W.Qty, HeaderText = T.ErrorCount, DefaultCellStyle = qtyStyle });
            ColumnTemps.Add("fcl_pack_count", new DataGridViewColumn() { Width = W.Qty, HeaderText = T.FCLCount, DefaultCellStyle = qtyStyle });
            ColumnTemps.Add("lcl_pack_count", new DataGridViewColumn() { Width = W.Qty, HeaderText = T.LCLCount, DefaultCellStyle = qtyStyle });
            ColumnTemps.Add("lcl1_pack_count", new DataGridViewColumn() { Width = W.Qty, HeaderText = T.LCLCount1, DefaultCellStyle = qtyStyle });

            ColumnTemps.Add("code", new DataGridViewColumn() { Width = W.W80, HeaderText = T.BillCode, DefaultCellStyle = codeStyle });
            ColumnTemps.Add("review_seat_code", new DataGridViewColumn() { Width = W.W50, HeaderText = "集货位", DefaultCellStyle = codeStyle });

            // These timestamp presets use timeStyle, so the year is not shown. Values from
            // different years on the same month and day look identical.
            ColumnTemps.Add("loaded_at", new DataGridViewColumn() { Width = W.Date, HeaderText = T.LoadedAT, DefaultCellStyle = timeStyle });
            ColumnTemps.Add("assign_at", new DataGridViewColumn() { Width = W.Date, HeaderText = "分配完成", DefaultCellStyle = timeStyle });
            ColumnTemps.Add("picked_at", new DataGridViewColumn() { Width = W.Date, HeaderText = "分拣完成", DefaultCellStyle = timeStyle });

            ColumnTemps.Add("reviewed_at", new DataGridViewColumn() { Width = W.Date, HeaderText = "复核完成", DefaultCellStyle = timeStyle });

            ColumnTemps.Add("pallet_count", new DataGridViewColumn() { Width = W.Qty, HeaderText = "托", DefaultCellStyle = qtyStyle });
            ColumnTemps.Add("pick_bill_count", new DataGridViewColumn() { Width = W.Qty, HeaderText = "订单", DefaultCellStyle = qtyStyle });

            // PALID and pal_id are separate keys because lookup is exact and case-sensitive. Both
            // give the same header text, so either spelling of the field gets the preset.
            ColumnTemps.Add("PALID", new DataGridViewColumn() { Width = W.W60, HeaderText = "周转箱" });
            ColumnTemps.Add("location", new DataGridViewColumn() { Width = W.W50, HeaderText = "拣货点" });
            ColumnTemps.Add("pick_id", new DataGridViewColumn() { Width = W.W60, HeaderText = "拣货任务" });

            ColumnTemps.Add("pal_id", new DataGridViewColumn() { Width = W.W60, HeaderText = "周转箱" });
            ColumnTemps.Add("loc_id", new DataGridViewColumn() { Width = W.W60, HeaderText = "AGV点" });
            ColumnTemps.Add("port", new DataGridViewColumn() { Width = W.W60, HeaderText = "弹出口" });
            ColumnTemps.Add("port_status", new DataGridViewColumn() { Width = W.W60, HeaderText = "允许弹出" });

            ColumnTemps.Add("pick_task_id", new DataGridViewColumn() { Width = W.W60, HeaderText = "拣货任务" });
        }
        #region 样式 >> qtyStyle/amt/date/time/code/batcode

        /// <summary> DataGridView样式 Qty </summary>
        public static DataGridViewCellStyle qtyStyle = new DataGridViewCellStyle()
        {
            Alignment = DataGridViewContentAlignment.MiddleRight,
            Format = "0.####"
        };

        /// <summary>
        /// With "#.00", a value of 12 displays as "12.00". A value of 0.5 displays as ".50",
        /// because '#' prints no leading zero.
        /// </summary>
        public static DataGridViewCellStyle amtStyle = new DataGridViewCellStyle()
        {
            Alignment = DataGridViewContentAlignment.MiddleRight,
            Format = "#.00"
        };

        /// <summary>
        /// Custom format strings apply only when the cell value is formattable, such as a DateTime.
        /// String values are shown unchanged.
        /// </summary>
        public static DataGridViewCellStyle dateStyle = new DataGridViewCellStyle()
        {
            Alignment = DataGridViewContentAlignment.MiddleLeft,
            Format = "yy-MM-dd HH"
        };
        /// <summary>
        /// timeStyle is also the fallback style for unmatched fields whose names end in "_at" in
        /// the generic UpdateColumns overload.
        /// </summary>
        public static DataGridViewCellStyle timeStyle = new DataGridViewCellStyle()
        {
            Alignment = DataGridViewContentAlignment.MiddleLeft,
            Format = "MM-dd HH:mm"
        };

        /// <summary>
        /// Sets only left alignment. Format and colours stay at their defaults.
        /// </summary>
        public static DataGridViewCellStyle codeStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleLeft };


        /// <summary>
        /// Only the background colour is set, which marks batch-number cells; alignment and format
        /// stay at their defaults.
        /// </summary>
        public static DataGridViewCellStyle batcodeStyle = new DataGridViewCellStyle() { BackColor=Color.LightYellow };

        #endregion

        /// <summary>
        /// Filled by the static constructor and read by both UpdateColumns overloads. Because it is
        /// public and mutable, entries added or changed elsewhere affect every later UpdateColumns
        /// call.
        /// </summary>
        public static Dictionary<string, DataGridViewColumn> ColumnTemps;

        /// <summary>
        /// Shows exactly the columns named in cols, in the given order, and hides all others.
        /// Example: cols ["bill_code","qty"] makes bill_code display index 0 and qty index 1. After
        /// the preset pass, bill_code is 80 wide with codeStyle and qty is 45 wide with qtyStyle.
        /// </summary>
        public static void UpdateColumns(this DataGridView dg, IEnumerable<string> cols)
        {
            // Hiding everything first means a column stays hidden unless cols names its
            // DataPropertyName.
            foreach (DataGridViewColumn c in dg.Columns.Cast<DataGridViewColumn>())
            {
                c.Visible = false;
            }
            var i = 0;
            foreach (var item in cols)
            {
                // Matching uses DataPropertyName, not the column Name. If several columns share a
                // data property, only the first in collection order is shown.
                var col = dg.Columns.Cast<DataGridViewColumn>().Where(x => x.DataPropertyName == item).FirstOrDefault();
                // Throwing stops the pass midway. Columns handled before the failing name are
                // already shown and reordered, and no presets have been applied yet.
                if (col == null)
                    throw new Exception(string.Format("初始化grid,column{0}:未找到,检查grid中是否有相关列", item));
                // Positions start at 0 and follow cols order. A name repeated in cols moves the
                // same column again, so it ends at its last position.
                col.DisplayIndex = i;
                col.Visible = true;
                i++;
            }
            // Unlike the generic overload, this loop applies presets to every grid column, hidden
            // or not, whose DataPropertyName is a key in ColumnTemps.
            foreach (var item in dg.Columns)
            {
                var c = item as DataGridViewColumn;
                if (c == null)
                {
                    continue;
                }
                DataGridViewColumn c1;
                // Columns with no preset keep the header, width and style set in the designer.
                if (!ColumnTemps.TryGetValue(c.DataPropertyName, out c1))
                {
                    continue;
                }
                // Width is copied before MinimumWidth. For presets that set both, the two values
                // are equal.
                c.HeaderText = c1.HeaderText;
                c.Width = c1.Width;
                c.DefaultCellStyle = c1.DefaultCellStyle;
                c.MinimumWidth = c1.MinimumWidth;
                c.AutoSizeMode = c1.AutoSizeMode;
            }
        }

        /// <summary>
        /// Builds the layout from ec.Colums, the ColumnProp list that also carries per-column
        /// overrides. Unlike the list overload, a missing grid column is reported in a message box
        /// and skipped rather than thrown.
        /// </summary>
        public static void UpdateColumns<T>(this DataGridView dg, ExpressCreator<T> ec)
        {
            // AddIsApp runs before ec.Colums is read. Any change it makes to the column list
            // therefore takes effect in this same pass.
            if (AppContext.Instans.Configs.System.CalmerioCust.IsApp)
            {
                if (typeof(T).GetInterfaces().Contains(typeof(ISKU)))
                {
                    ec.AddIsApp<T>();
                }
            }


            // The count is captured once and used to compute the last valid display position.
            var ctCount = dg.Columns.Count;
            foreach (DataGridViewColumn item in dg.Columns.Cast<DataGridViewColumn>())
            {
                item.Visible = false;
            }

            // Moving each column in turn to the last position leaves the hidden columns in
            // collection order. The visible ones are then placed from index 0 by Sort.
            foreach (DataGridViewColumn item in dg.Columns.Cast<DataGridViewColumn>())
            {
                item.DisplayIndex = ctCount - 1;
            }

            // Records which ColumnProp matched each grid column, so that the second pass can apply
            // overrides only to visible columns.
            var dic = new Dictionary<DataGridViewColumn, ColumnProp>();
            // Processing in ascending Sort order means that lower positions are assigned first, as
            // each DisplayIndex assignment shifts the other columns.
            foreach (var item in ec.Colums.OrderBy(x => x.Sort))
            {
                // Matching uses DataPropertyName against the ColumnProp Name.
                var col = dg.Columns.Cast<DataGridViewColumn>().Where(x => x.DataPropertyName == item.Name).FirstOrDefault();
                if (col == null)
                {
                    (string.Format("初始化grid{1},column ->{0}: 未找到,检查grid中是否有相关列类型{2}", item.Name, dg.Name, typeof(T).Name)).ErrrorMessageBox();
                    // The field is skipped, so it stays hidden and receives no preset or
                    // overrides.
                    continue;
                }
                // Sort is used directly as a display position, so it must be a valid index into
                // the grid's columns. Example: Sort values 0, 1 and 2 put three fields at the
                // first three positions.
                col.DisplayIndex = item.Sort;
                col.Visible = true;
                // If two ColumnProps share a Name, they resolve to the same grid column, and
                // Dictionary.Add throws on the second one.
                dic.Add(col, item);
                // ReadOnly is taken from the ColumnProp, not from the preset, for every visible
                // column.
                col.ReadOnly = item.IsReadOnly;
            }

            // Order of precedence is: preset from ColumnTemps, else the "_at" fallback, then any
            // non-default ColumnProp values, which always win.
            foreach (var item in dic)
            {
                var c = item.Key;
                if (c == null)
                {
                    continue;
                }
                DataGridViewColumn c1;
                if (ColumnTemps.TryGetValue(c.DataPropertyName, out c1))
                {
                    c.HeaderText = c1.HeaderText;
                    c.Width = c1.Width;
                    c.DefaultCellStyle = c1.DefaultCellStyle;
                    c.MinimumWidth = c1.MinimumWidth;
                    c.AutoSizeMode = c1.AutoSizeMode;
                }
                else
                {
                    
                    // Only fields without a preset reach this fallback. A field named closed_at
                    // would get timeStyle and a width of W.Date, 75. W.Date is read here at call
                    // time, so a changed value applies.
                    if (item.Value.Name.EndsWith("_at"))
                    {
                        c.DefaultCellStyle = timeStyle;
                        c.Width = W.Date;
                    }

                }
                // A width of 0 or less means "keep the width set above"; a given width below the
                // template's minimum lowers the minimum, which the grid would refuse it for.
                if (item.Value.Width > 0)
                {
                    // Example: inv_desc has a preset minimum of 100. A ColumnProp width of 60
                    // lowers the minimum to 60 and then sets the width to 60.
                    c.MinimumWidth = Math.Min(c.MinimumWidth, item.Value.Width);
                    c.Width = item.Value.Width;
                }
                // NotSet means "no override", so the preset's mode, such as Fill for inv_desc,
                // stays in place.
                if (item.Value.SizeMode != DataGridViewAutoSizeColumnMode.NotSet)
                    c.AutoSizeMode = item.Value.SizeMode;
                // A null or empty Title keeps the preset header, or the designer header when no
                // preset matched.
                if (!string.IsNullOrEmpty(item.Value.Title))
                    c.HeaderText = item.Value.Title;

                // A non-null Style replaces the whole cell style object rather than merging with
                // the preset style.
                if (item.Value.Style != null)
                    c.DefaultCellStyle = item.Value.Style;
            }
        }

        /// <summary>
        /// Pixel widths shared by the presets. Presets copy these values when the static
        /// constructor runs, so later changes do not alter them. The "_at" fallback in the generic
        /// overload reads W.Date on every call.
        /// </summary>
        public static class W
        {
            public static int Qty = 45;
            public static int Amt = 60;
            public static int Count = 35;
            public static int Count1 = 50;
            /// <summary>
            /// Used for both date and time columns and for the "_at" fallback.
            /// </summary>
            public static int Date = 75;
            public static int Seat = 55;
            public static int Owner = 50;
            public static int BatCode = 60;
            public static int InvDesc = 100;
            public static int W80 = 80;
            public static int StatusName = 45;
            public static int PartnerName = 150;
            public static int PLine = 50;
            public static int IsKey = 35;
            public static int Message = 100;
            public static int BillCode = 120;
            public static int BillTypeName = 100;
            public static int InvCode = 60;
            public static int Location = 60;
            public static int Address = 180;
            public static int W60 = 60;
            public static int W50 = 50;
            public static int UserName = 70;
        }

        /// <summary>
        /// Private header texts that are copied into presets during static construction. Several
        /// fields share one entry, for example Count serves detail_count and item_count.
        /// </summary>
        private static class T
        {
            /// <summary>
            /// Changing a value here affects every preset that uses it, including keys with
            /// different field names such as qty and all quantity variants.
            /// </summary>
            public static string Qty = "数量";
            public static string CheckedQty = "执行";
            public static string Amt = "金额";
            public static string Count = "条目";
            public static string ErrorCount = "错误条";
            public static string CheckedCount = "条目";
            public static string OrderCount = "订单数";
            public static string ItemCount = "订单数";
            public static string CreatedDate = "创建日期";
            public static string UpdatedDate = "更新日期";
            public static string ColledDate = "集货时间";
            public static string CheckedDate = "完成时间";
            public static string Seat = "货位";
            public static string Owner = "货主";
            public static string BatCode = "批号";
            public static string InvDesc = "商品";
            public static string BillCode = "单号";
            public static string StatusName = "状态";
            public static string PartnerName = "业务伙伴";
            public static string Location = "分区";
            public static string PLine = "线路";
            public static string Collable = "待集";
            public static string Reviewable = "待核";
            public static string IsKey = "关键";
            public static string Message = "消息";
            public static string BillTypeName = "业务类型";
            public static string InvCode = "编码";
            public static string OrderQty = "订量";
            public static string LeftQty = "余量";
            public static string FclPackQty = "件数";
            public static string LCLCount = "拼箱";
            public static string LCLCount1 = "袋装";
            public static string FCLCount = "整件";
            public static string carton_count = "周转箱";
            //集货任务T
            public static string Selected = "选择";
            /// <summary>
            /// Address is paired with a Fill preset whose minimum width is W.Address, 180.
            /// </summary>
            public static string Address = "地址";
            public static string LinkMan = "收货人";
            public static string CollSeat = "集货位";
            public static string ReviewSeat = "复核位";
            public static string PackCount = "件数";
            public static string PackID = "箱码";
            public static string PickedByName = "拣货人";
            public static string Route = "巷道";
            public static string LoadedAT = "装车时间";
            public static string CreatedByName = "创建人";

            public static string PALID = "周转箱";
            public static string location = "拣货点";
            public static string loc_id = "AGV点";
        }

    }
}
