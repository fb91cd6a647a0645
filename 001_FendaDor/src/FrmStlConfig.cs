/*
 * Edits STL output settings as a string of key/value parameters, offering a fixed high option and
 * a user option whose values the panel edits. Each radio button's Tag holds its own parameter
 * dictionary built by Cfg2Dic. InitControls copies the chosen dictionary into the input controls,
 * and Send turns the controls back into a string. On OK that string becomes Config, for the caller
 * to read after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace FendaDor
{
    public partial class FrmStlConfig : Syncfusion.WinForms.Controls.SfForm
    {
        /// <summary>
        /// Holds the constructor's string until btn_ok replaces it with the string built from the
        /// controls.
        /// </summary>
        private string _config;
        public string Config
        {
            get { return _config; }
            set { _config = value; }
        }

        /// <summary>
        /// Written as the resolution entry by Send, and compared with the config's "Resolution"
        /// value to choose which option starts checked.
        /// </summary>
        public const int RESOLUTION_HIGH = 1;
        public const int RESOLUTION_USER = 3;
        /// <summary>
        /// When false, opt_clr_CheckChanged returns at once; it is cleared only while code changes
        /// controls itself.
        /// </summary>
        private bool b_fire = true;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="config"></param>
        public FrmStlConfig(string config)
        {
            InitializeComponent();
            _config = config;
            // Passed first to Cfg2Dic, these strings are merged into the defaults and override
            // only their resolution entry.
            string str_cfg_high = "PH_Resolution=" + (RESOLUTION_HIGH).ToString() + ";";
            string str_cfg_user = "PH_Resolution=" + (RESOLUTION_USER).ToString() + ";";
            // Both options start from the controls' designer values, the keys InitControls reads.
            rb_high.Tag = Cfg2Dic(str_cfg_high, Cfg2Dic(Send()));
            if (string.IsNullOrEmpty(_config))
            {
                rb_user.Tag = Cfg2Dic(str_cfg_user, Cfg2Dic(Send()));

                b_fire = false;
                rb_high.Checked = true;
                rb_user.Checked = false;
                b_fire = true;
            }
            else
            {
                // A saved config is parsed alone, not over the defaults, so it must carry every
                // key InitControls reads with matching types, plus an int under "Resolution";
                // otherwise the lookups or casts throw.
                Dictionary<string, object> dic = Cfg2Dic(_config);
                rb_user.Tag = dic;

                // Changing Checked raises rb_high's CheckChanged; clearing b_fire keeps the
                // handler from overwriting rb_user.Tag before InitControls has run.
                b_fire = false;
                rb_high.Checked = ((int)dic["Resolution"] == RESOLUTION_HIGH);
                rb_user.Checked = !rb_high.Checked;
                b_fire = true;
            }
            InitControls(); //接口成员初始化
        }

        private void FrmStlConfig_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 选项修改时刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void opt_clr_CheckChanged(object sender, EventArgs e)
        {
            if (!b_fire) return;
            // Only rb_high is wired here, but it fires on both check and uncheck. Switching to
            // high first saves the panel's values into rb_user.Tag before InitControls overwrites
            // them, so switching back to user reloads that snapshot.
            if (rb_high.Checked) //高模
            {
                //改变数据缓存
                rb_user.Tag = Cfg2Dic(Send());
            }
            InitControls();
        }

        /// <summary>
        /// 初始化接口成员
        /// </summary>
        private void InitControls()
        {
            // Degree and min-arc are unboxed as int and the tangent flag as bool, so they must be
            // stored with those types. NumericUpDown throws ArgumentOutOfRangeException outside
            // the designer limits, e.g. a degree above 41.
            Dictionary<string, object> dic = (Dictionary<string, object>)(rb_high.Checked ? rb_high.Tag : rb_user.Tag);
            b_fire = false; //禁止事件响应
            //输出细度
            num_pfn.Value = Convert.ToDecimal(dic["PHConfig.PH_Ratio"], CultureInfo.InvariantCulture);
            num_deg.Value = (int)dic["PHConfig.PH_Degree"];
            num_minarc.Value = (int)dic["PHConfig.PH_MinArc"];
            num_tangent.Value = Convert.ToDecimal(dic["PHConfig.PH_Tangent"], CultureInfo.InvariantCulture);
            ck_bf.Checked = (bool)dic["PHConfig.PH_Tangent_New"];

            // Only the user option is editable; the high values stay read-only.
            pnl_user.Enabled = rb_user.Checked;
            b_fire = true;//开启事件响应

        }

        /// <summary>
        /// 提取配置参数
        /// </summary>
        /// <param name="konfig">字符串参数设置</param>
        /// <param name="dic">参数字典设置，忽略时按默认分配缓存</param>
        /// <returns> 参数配置完毕的字典</returns>
        public static Dictionary<string, object> Cfg2Dic(string konfig, Dictionary<string, object> dic = null)
        {
            // A given dic is changed in place and returned, with the parsed pairs merged into it.
            if (dic == null) dic = new Dictionary<string, object>();
            //;拆分配置参数
            string[] parts = konfig.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < parts.Length; i++) //参数个数
            {
                // Empty parts are dropped, so a pair with no value or with an extra flag gives
                // other than two parts and is skipped.
                string[] pair = parts[i].Split(_KeyWordsDic.PAIR_FLAG.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if (pair.Length != 2) continue;
                if (dic.ContainsKey(pair[0]))
                {
                    bool bv;
                    // The value is tried as bool, then int, then invariant double, and the first
                    // success fixes the stored type: "True" becomes bool, "10" int, "0.5" double.
                    // An unparseable value leaves any entry unchanged; a repeated key keeps its
                    // later value.
                    if (bool.TryParse(pair[1], out bv)) dic[pair[0]] = bv;
                    else
                    {
                        int iv;
                        if (int.TryParse(pair[1], out iv)) dic[pair[0]] = iv;
                        else
                        {
                            Double dv;
                            if (Double.TryParse(pair[1], NumberStyles.Number, CultureInfo.InvariantCulture, out dv)) dic[pair[0]] = dv;
                        }
                    }
                                           
                }
                else
                {
                    bool bv;
                    if (bool.TryParse(pair[1],out bv)) dic.Add(pair[0], bv);
                    else
                    {
                        int iv;
                        if (int.TryParse(pair[1], out iv)) dic[pair[0]] = iv;
                        else
                        {
                            Double dv;
                            if (Double.TryParse(pair[1], NumberStyles.Number, CultureInfo.InvariantCulture, out dv)) dic.Add(pair[0], dv);
                        }
                    }
                }

            }
            return dic;
        }

        /// <summary>
        /// 转换控制输入参数成配置字符串
        /// </summary>
        /// <returns>设置字符串</returns>
        private string Send()
        {
            List<string> lst = new List<string>();
            lst.Add("");
            lst.Add("");
            lst.Add("");
            lst.Add("");
            //高配
            lst.Add(_KeyWordsDic.PH_Resolution + _KeyWordsDic.PAIR_FLAG + (rb_high.Checked ? RESOLUTION_HIGH : RESOLUTION_USER));
            // Invariant formatting matches Cfg2Dic's invariant parse whatever the user's locale;
            // the bool is written as "True" or "False", which bool.TryParse accepts.
            lst.Add(_KeyWordsDic.PH_Ratio + _KeyWordsDic.PAIR_FLAG + ((Double)num_pfn.Value).ToString(CultureInfo.InvariantCulture));
            lst.Add(_KeyWordsDic.PH_Degree + _KeyWordsDic.PAIR_FLAG + ((int)num_deg.Value).ToString());
            lst.Add(_KeyWordsDic.PH_MiniAngle + _KeyWordsDic.PAIR_FLAG + ((int)num_minarc.Value).ToString());
            lst.Add(_KeyWordsDic.PH_Tangent + _KeyWordsDic.PAIR_FLAG + ((Double)num_tangent.Value).ToString(CultureInfo.InvariantCulture));
            lst.Add(_KeyWordsDic.PH_Tangent_New + _KeyWordsDic.PAIR_FLAG + ck_bf.Checked.ToString());

            return string.Join(_KeyWordsDic.PARAM_FLAG, lst);
        }


        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancel(object sender, EventArgs e)
        {
            // ShowDialog then returns Cancel, and Config keeps its constructor value.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 设置参数确定关闭当前对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ok(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            // Send reads the controls before Close, so Config holds what the dialog showed,
            // including the fixed high values when that option is checked.
            this.Config = Send(); //发送提示
            this.Close();
        }
    }
}
