/*
 * Holds one order as a flat set of private fields. Each field is exposed through a public property
 * whose getter returns it and whose setter overwrites it with no checks, conversion or side
 * effects. The only other model type involved is mei_order_item, held in a List as the order's
 * detail lines. Every other value is a string, int, bool, decimal or untyped object. No member
 * reads another member, so properties can be set in any order, any number of times, and nothing is
 * recomputed when one changes.
 */
using System.Runtime.CompilerServices;

namespace SELDAZO.Model
{
    // Using directives
    using System.Collections.Generic;

    /// <summary>
    /// Mutable and not sealed, with no Equals, GetHashCode or == of its own, so two instances
    /// holding identical values still compare unequal by reference identity. Code that removes
    /// duplicate orders or looks them up in a set must compare a field such as id explicitly.
    /// </summary>
    public class mei_order_data
    {
        /// <summary>
        /// The empty body assigns nothing, so every number starts at zero, every bool at false, and
        /// every string, array, object and the details list at null. Being public and
        /// parameterless, it satisfies the new() generic constraint and argument-free
        /// Activator.CreateInstance. NoInlining keeps it a real call in JIT-compiled code without
        /// changing what it does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public mei_order_data()
        {
            
        }

        /// <summary>
        /// Any int is accepted, including zero and negatives. Nothing here ties this count to the
        /// two team-name strings below, so a count of 2 can sit beside a null
        /// selectedDeliveryTeamName.
        /// </summary>
        private int _boundDeliveryTeamCount;

        /// <summary>
        /// Kept as text rather than DateTime and never parsed here. Ordinal string comparison
        /// therefore orders values by character, not by time: "9:30" sorts after "10:00" because
        /// '9' is greater than '1'.
        /// </summary>
        private string _latestDeliveryTime;

        /// <summary>
        /// Independent of onlyDispatchTeamName below. Both may be set, both may be null, and
        /// assigning one leaves the other untouched.
        /// </summary>
        private string _selectedDeliveryTeamName;

        private string _onlyDispatchTeamName;

        /// <summary>
        /// A bool kept apart from the int _deliveryStatus and the text _deliveryStatusDesc. Setting
        /// dispatched to true does not change either of them, so callers that need all three to
        /// agree must set all three.
        /// </summary>
        private bool _dispatched;

        private string _deliveryStatusDesc;

        /// <summary>
        /// A plain int with no enum behind it. Any value is stored as given, and an unset instance
        /// reads 0, which cannot be told apart from an explicit 0.
        /// </summary>
        private int _deliveryType;

        private bool _autoDispatch;

        /// <summary>
        /// Paired by name with _deliveryStatusDesc, but the description is not derived from this
        /// number. Each must be assigned on its own.
        /// </summary>
        private int _deliveryStatus;

        private string _other_desc;

        /// <summary>
        /// Stored as a string, so a value such as "0042" keeps its leading zeros, which an int
        /// field would turn into 42.
        /// </summary>
        private string _pick_up_code;

        private int _cartCount;

        private string _pay_utime_fmt;

        private string _reject_reason;

        /// <summary>
        /// An untyped array, so elements can be of any type, including null. Readers must cast or
        /// type-test each element, and a wrong cast throws InvalidCastException at the point of
        /// use, not when the array is assigned.
        /// </summary>
        private object[] _tipsVos;

        private string _overtime_paid_info;

        private string _pay_status_desc;

        private string _online_paid_info;

        /// <summary>
        /// An int rather than a bool, so values other than 0 and 1 are stored unchanged. A test
        /// such as pre_order_remind == 1 treats 2 as false, while pre_order_remind != 0 treats it
        /// as true.
        /// </summary>
        private int _pre_order_remind;

        private string _pre_order_tip;

        private string _delivery_btime_fmt;

        private string _wm_order_id_view_str;

        /// <summary>
        /// Also an int, with the same caveat as _pre_order_remind: the result of a check depends on
        /// whether it compares to 1 or to 0.
        /// </summary>
        private int _canBeHandled;

        private string _interval;

        /// <summary>
        /// Decimal keeps base-10 amounts exact, so 0.1m + 0.2m equals 0.3m, unlike with double. No
        /// rule links this total to _total_after, so either may be larger.
        /// </summary>
        private decimal _total_before;

        private string _status_desc;

        private string _order_source_desc;

        private bool _send_fee_free;

        private string _present;

        /// <summary>
        /// A separate array from _tipsVos. Assigning one does not fill or clear the other, and both
        /// start null.
        /// </summary>
        private object[] _tips;

        private int _canBeCancelled;

        private string _dispatch_code;

        /// <summary>
        /// Text, unlike the int _pay_utime. The two are not converted into each other anywhere
        /// here.
        /// </summary>
        private string _hisUtime;

        /// <summary>
        /// Not incremented by this class; it only changes when a caller assigns it.
        /// </summary>
        private int _printCnt;

        private string _repeat_order_tip;

        private string _discount;

        private int _city_id;

        private string _remark;

        private int _wm_poi_id;

        /// <summary>
        /// An int, not a bool, with the same comparison caveat as the other int flags.
        /// </summary>
        private int _self_service;

        private string _shipping_time;

        private string _poi_name;

        private string _recipient_address;

        /// <summary>
        /// Held as int, so any sequence numbering that resets or wraps is managed by whoever
        /// assigns it; the setter accepts repeats and gaps.
        /// </summary>
        private int _wm_poi_order_dayseq;

        /// <summary>
        /// Two separate strings, this one and _wm_order_id_view_str, share the same stem. Neither
        /// is built from the other or from the int _id, so all three can differ.
        /// </summary>
        private string _wm_order_id_view;

        private string _caution;

        private string _order_time;

        private string _recipient_phone;

        private string _city_name;

        private string _dispatcherName;

        private string _dispatcherPhone;

        /// <summary>
        /// Two separate ints, this one and _actual_pay_type, with no rule linking them. Equal or
        /// differing values are both accepted.
        /// </summary>
        private int _wm_order_pay_type;

        private int _pay_status;

        /// <summary>
        /// An int, so it can hold at most 2,147,483,647. A caller assigning a larger long must cast
        /// it, and an unchecked cast silently wraps to a different number.
        /// </summary>
        private int _pay_utime;

        private int _order_source;

        private string _apply_reason;

        private decimal _total_after;

        private int _actual_pay_type;

        private string _delivery_btime;

        private int _is_pre_order;

        /// <summary>
        /// Text, unlike the decimal totals. Adding it to them needs a parse step such as
        /// decimal.Parse, which throws on null or non-numeric text. TryParse returns false instead
        /// of throwing.
        /// </summary>
        private string _shipping_fee;

        /// <summary>
        /// Typed as object, so a number assigned here is boxed. Reading it back as int needs an
        /// unboxing cast to the exact stored type: a boxed long cast to int throws.
        /// </summary>
        private object _table_num;

        private int _people_count;

        /// <summary>
        /// Only stored; nothing here uses it to split or limit the details list.
        /// </summary>
        private int _pages;

        private string _cancel_reason;

        private int _num;

        /// <summary>
        /// Owned by reference. The getter and setter pass the same List instance in and out, so
        /// changes made through any holder of that list appear here without another set call.
        /// </summary>
        private List<mei_order_item> _details;

        /// <summary>
        /// Not summed from _details or from the items' values. It keeps whatever was last assigned,
        /// even if the list changes afterwards.
        /// </summary>
        private decimal _boxpriceTotal;

        /// <summary>
        /// Another untyped array, unrelated to the decimal totals. Nothing here applies its
        /// contents to _total_before or _total_after.
        /// </summary>
        private object[] _discounts;

        private string _order_time_fmt;

        /// <summary>
        /// An int flag like the others; nothing here requires _invoice_title to be set when this is
        /// non-zero.
        /// </summary>
        private int _has_been_invoiced;

        private string _invoice_title;

        private int _apply_refund_type;

        /// <summary>
        /// A string, not a bool, so any truth test must compare text. "true", "True" and "1" are
        /// different strings under ordinal comparison.
        /// </summary>
        private string _is_3rd_part_shipping;

        private string _recipient_name;

        /// <summary>
        /// Two coupon-related strings, this one and _fst5coupon_coupon. They are stored as text and
        /// never parsed or combined with the decimal amounts here.
        /// </summary>
        private string _fst5coupon_reduce;

        private string _fst5coupon_coupon;

        /// <summary>
        /// An int with no uniqueness check. Two instances may carry the same id, and zero is both
        /// the default and a valid assigned value.
        /// </summary>
        private int _id;

        private int _type;

        private int _status;

        public int boundDeliveryTeamCount
        {
            // NoInlining on this and every other accessor keeps each get and set an actual method
            // call when JIT-compiled. The value read or written is the same as for an inlined
            // accessor.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _boundDeliveryTeamCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _boundDeliveryTeamCount = value;
            }
        }

        public string latestDeliveryTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _latestDeliveryTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _latestDeliveryTime = value;
            }
        }

        public string selectedDeliveryTeamName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _selectedDeliveryTeamName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _selectedDeliveryTeamName = value;
            }
        }

        public string onlyDispatchTeamName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _onlyDispatchTeamName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _onlyDispatchTeamName = value;
            }
        }

        /// <summary>
        /// Changing this does not touch deliveryStatus or deliveryStatusDesc. Callers that expect
        /// them to agree must update all three.
        /// </summary>
        public bool dispatched
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dispatched;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dispatched = value;
            }
        }

        public string deliveryStatusDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _deliveryStatusDesc;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _deliveryStatusDesc = value;
            }
        }

        public int deliveryType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _deliveryType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _deliveryType = value;
            }
        }

        public bool autoDispatch
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _autoDispatch;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _autoDispatch = value;
            }
        }

        /// <summary>
        /// Any int is accepted. A reader that maps values to text must handle numbers it does not
        /// recognize, because the setter never rejects them.
        /// </summary>
        public int deliveryStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _deliveryStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _deliveryStatus = value;
            }
        }

        public string other_desc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _other_desc;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _other_desc = value;
            }
        }

        public string pick_up_code
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _pick_up_code;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _pick_up_code = value;
            }
        }

        /// <summary>
        /// Stored independently of details.Count. Setting a list of 3 items leaves cartCount at
        /// whatever it was, 0 on a fresh instance.
        /// </summary>
        public int cartCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _cartCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _cartCount = value;
            }
        }

        /// <summary>
        /// Assigning pay_utime does not refresh this string, and assigning this string does not
        /// change pay_utime. After setting only one, the pair can disagree.
        /// </summary>
        public string pay_utime_fmt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _pay_utime_fmt;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _pay_utime_fmt = value;
            }
        }

        public string reject_reason
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _reject_reason;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _reject_reason = value;
            }
        }

        /// <summary>
        /// Returns the array reference itself, so element writes such as tipsVos[0] = x change this
        /// object's contents with no setter call.
        /// </summary>
        public object[] tipsVos
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _tipsVos;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _tipsVos = value;
            }
        }

        public string overtime_paid_info
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _overtime_paid_info;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _overtime_paid_info = value;
            }
        }

        public string pay_status_desc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _pay_status_desc;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _pay_status_desc = value;
            }
        }

        public string online_paid_info
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _online_paid_info;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _online_paid_info = value;
            }
        }

        public int pre_order_remind
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _pre_order_remind;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _pre_order_remind = value;
            }
        }

        public string pre_order_tip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _pre_order_tip;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _pre_order_tip = value;
            }
        }

        public string delivery_btime_fmt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _delivery_btime_fmt;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _delivery_btime_fmt = value;
            }
        }

        public string wm_order_id_view_str
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _wm_order_id_view_str;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _wm_order_id_view_str = value;
            }
        }

        /// <summary>
        /// Read as an int. Code branching on it should decide explicitly how values other than 0
        /// and 1 are treated.
        /// </summary>
        public int canBeHandled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _canBeHandled;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _canBeHandled = value;
            }
        }

        public string interval
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _interval;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _interval = value;
            }
        }

        /// <summary>
        /// Paired with total_after. For example, before 30.00 and after 25.50 are accepted, and so
        /// is after 40.00 with before 30.00, since neither setter checks the other.
        /// </summary>
        public decimal total_before
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _total_before;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _total_before = value;
            }
        }

        /// <summary>
        /// Not derived from status. Setting status to a new number leaves this text as it was.
        /// </summary>
        public string status_desc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _status_desc;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _status_desc = value;
            }
        }

        public string order_source_desc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _order_source_desc;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _order_source_desc = value;
            }
        }

        public bool send_fee_free
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _send_fee_free;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _send_fee_free = value;
            }
        }

        public string present
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _present;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _present = value;
            }
        }

        /// <summary>
        /// Unrelated to tipsVos. Code reading one array should not assume the other is filled.
        /// </summary>
        public object[] tips
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _tips;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _tips = value;
            }
        }

        /// <summary>
        /// An int like canBeHandled. The setter does not consult status, pay_status or any other
        /// field before storing it.
        /// </summary>
        public int canBeCancelled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _canBeCancelled;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _canBeCancelled = value;
            }
        }

        public string dispatch_code
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dispatch_code;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dispatch_code = value;
            }
        }

        public string hisUtime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _hisUtime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _hisUtime = value;
            }
        }

        /// <summary>
        /// An update such as printCnt++ calls the getter and then the setter as two separate calls,
        /// so concurrent increments from two threads can lose one.
        /// </summary>
        public int printCnt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _printCnt;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _printCnt = value;
            }
        }

        public string repeat_order_tip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _repeat_order_tip;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _repeat_order_tip = value;
            }
        }

        public string discount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _discount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _discount = value;
            }
        }

        public int city_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _city_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _city_id = value;
            }
        }

        public string remark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _remark;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _remark = value;
            }
        }

        /// <summary>
        /// Any int, including 0 on a fresh instance. This value is not checked against poi_name or
        /// city_id.
        /// </summary>
        public int wm_poi_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _wm_poi_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _wm_poi_id = value;
            }
        }

        public int self_service
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _self_service;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _self_service = value;
            }
        }

        public string shipping_time
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _shipping_time;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _shipping_time = value;
            }
        }

        public string poi_name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _poi_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _poi_name = value;
            }
        }

        public string recipient_address
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _recipient_address;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _recipient_address = value;
            }
        }

        /// <summary>
        /// No range check, so zero and negative numbers are stored as given.
        /// </summary>
        public int wm_poi_order_dayseq
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _wm_poi_order_dayseq;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _wm_poi_order_dayseq = value;
            }
        }

        /// <summary>
        /// Separate from wm_order_id_view_str and id. Changing any one of them leaves the other two
        /// unchanged.
        /// </summary>
        public string wm_order_id_view
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _wm_order_id_view;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _wm_order_id_view = value;
            }
        }

        public string caution
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _caution;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _caution = value;
            }
        }

        public string order_time
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _order_time;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _order_time = value;
            }
        }

        public string recipient_phone
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _recipient_phone;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _recipient_phone = value;
            }
        }

        public string city_name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _city_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _city_name = value;
            }
        }

        public string dispatcherName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dispatcherName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dispatcherName = value;
            }
        }

        public string dispatcherPhone
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dispatcherPhone;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dispatcherPhone = value;
            }
        }

        public int wm_order_pay_type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _wm_order_pay_type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _wm_order_pay_type = value;
            }
        }

        public int pay_status
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _pay_status;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _pay_status = value;
            }
        }

        /// <summary>
        /// The stored int is returned exactly as assigned. Any formatting must happen in the caller
        /// or come from pay_utime_fmt, which is kept separately.
        /// </summary>
        public int pay_utime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _pay_utime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _pay_utime = value;
            }
        }

        public int order_source
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _order_source;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _order_source = value;
            }
        }

        public string apply_reason
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _apply_reason;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _apply_reason = value;
            }
        }

        /// <summary>
        /// Decimal arithmetic such as total_before - total_after gives the exact difference, for
        /// example 30.00m - 25.50m = 4.50m, with no rounding error.
        /// </summary>
        public decimal total_after
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _total_after;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _total_after = value;
            }
        }

        public int actual_pay_type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _actual_pay_type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _actual_pay_type = value;
            }
        }

        public string delivery_btime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _delivery_btime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _delivery_btime = value;
            }
        }

        public int is_pre_order
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _is_pre_order;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _is_pre_order = value;
            }
        }

        /// <summary>
        /// Because this is text, "" and null are different values, and both differ from "0". Code
        /// that sums fees must decide how to treat each.
        /// </summary>
        public string shipping_fee
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _shipping_fee;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _shipping_fee = value;
            }
        }

        /// <summary>
        /// Accepts any value, including boxed numbers and strings. Equals on two boxed 5 values
        /// returns true, but == on the object-typed property compares references and returns false.
        /// </summary>
        public object table_num
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _table_num;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _table_num = value;
            }
        }

        public int people_count
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _people_count;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _people_count = value;
            }
        }

        public int pages
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _pages;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _pages = value;
            }
        }

        public string cancel_reason
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _cancel_reason;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _cancel_reason = value;
            }
        }

        public int num
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _num;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _num = value;
            }
        }

        /// <summary>
        /// Null on a fresh instance, so foreach over details or a read of details.Count throws
        /// NullReferenceException until a list is assigned.
        /// </summary>
        public List<mei_order_item> details
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Hands out the stored list itself, not a copy. A caller's Add or Remove changes
                // this order's details.
                return _details;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Stores the caller's list reference. Setting a 2-item list and then adding to
                // that same list makes details.Count 3 here too, and assigning null clears the
                // reference.
                _details = value;
            }
        }

        /// <summary>
        /// Kept apart from details. Editing items in the list never updates this total.
        /// </summary>
        public decimal boxpriceTotal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _boxpriceTotal;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _boxpriceTotal = value;
            }
        }

        /// <summary>
        /// Elements are untyped. Nothing here reads them or applies them to total_before or
        /// total_after.
        /// </summary>
        public object[] discounts
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _discounts;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _discounts = value;
            }
        }

        public string order_time_fmt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _order_time_fmt;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _order_time_fmt = value;
            }
        }

        /// <summary>
        /// An int, so "invoiced" checks must choose between == 1 and != 0. Those two tests differ
        /// for values like 2.
        /// </summary>
        public int has_been_invoiced
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _has_been_invoiced;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _has_been_invoiced = value;
            }
        }

        public string invoice_title
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _invoice_title;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _invoice_title = value;
            }
        }

        public int apply_refund_type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _apply_refund_type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _apply_refund_type = value;
            }
        }

        /// <summary>
        /// Exposed as a string, so a caller cannot write if (order.is_3rd_part_shipping) without an
        /// explicit text comparison or parse.
        /// </summary>
        public string is_3rd_part_shipping
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _is_3rd_part_shipping;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _is_3rd_part_shipping = value;
            }
        }

        public string recipient_name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _recipient_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _recipient_name = value;
            }
        }

        public string fst5coupon_reduce
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _fst5coupon_reduce;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _fst5coupon_reduce = value;
            }
        }

        public string fst5coupon_coupon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _fst5coupon_coupon;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _fst5coupon_coupon = value;
            }
        }

        /// <summary>
        /// Returns whatever was last assigned, or 0 if never set. Code treating 0 as "no id" cannot
        /// tell that apart from an order assigned id 0.
        /// </summary>
        public int id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// An int with no enum or range check. Every int value round-trips through the setter and
        /// getter unchanged.
        /// </summary>
        public int type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// Not linked to status_desc, pay_status or deliveryStatus. Each setter writes only its own
        /// field, so changing status alone leaves the other status values as they were.
        /// </summary>
        public int status
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _status;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _status = value;
            }
        }
    }
}
