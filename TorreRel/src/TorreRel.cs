namespace TorreRel
{
    #region 结构
    /// <summary>
    /// 视讯平台主界面左菜单条目信息
    /// </summary>
    public struct NodeInfo
    {
        /// <summary>
        /// Unlike the text fields below, this level is an int. In a default NodeInfo it is 0 and
        /// every string field is null, so readers must check for null rather than for an empty
        /// string.
        /// </summary>
        public int levelID;				//节点级别
        public string ChannelID;			//所属视讯节目ID
        public string ChannelName;		//视讯节目名称
        public string ChannelColumnID;		//所属栏目ID
        public string ChannelColumnName;	//栏目名称
        public string NetWorkNumber;		//视讯节点网络编号
        public string Caption;			//节点标题
        public string Presider;			//主持人
        /// <summary>
        /// The fee is held as text, so no numeric format is enforced here.
        /// </summary>
        public string BaseFee;			//透视费
        public string Memo;				//备注
        public string PhotoLink;			//宣传图片链接
        public string Remark;				//备注
    }
    /// <summary>
    /// 视讯平台的信息显示标签的条目信息
    /// </summary>
    public struct ChannelInfo
    {
        public string ChannelID;			//所属视讯节目ID
        public string ChannelName;		//视讯节目名称
        public string ChannelColumnID;		//所属栏目ID
        public string ChannelColumnName;	//栏目名称
        public string ChannelTitle;		//新闻标题
    }
    /// <summary>
    /// 视讯平台的话单显示内容
    /// </summary>
    public struct DiagListInfo
    {
        public string state;				//通话结果
        public string DiagTime;			//通话时长
        public string DestName;			//通话节点
        public string DestNO;				//通话网络号
        public string CallTime;			//发起时间
    }
    /// <summary>
    /// 视讯企业信息结构
    /// </summary>
    public struct EnterpriseInfo
    {
        public string LevelID;			//行业级别ID
        public string TradeID;				//行业ID
        public string TradeName;			//行业名称
        public string EnterpriseName;		//企业名称
        public string BusinessContent;		//经营内容
        public string WebAddress;			//企业网址
        public string LinkPhone;			//联系电话
        public string Linkman;			//联系人
        public string Email;				//电子邮箱
        public string ADLink;				//相关链接
        /// <summary>
        /// Every record carries its own copy of the query's total row count, and it is held as
        /// text, so it has to be parsed before it can be used as a number.
        /// </summary>
        public string RecCount;			//查询总条数
    }
    /// <summary>
    /// 视讯平台的网络诊断中ping功能 保存ping结果的结构
    /// </summary>
    public struct PingInfo
    {
        /// <summary>
        /// These counts are plain ints. Nothing in this struct keeps LostCount equal to SendCount
        /// minus RecvCount; whoever fills it must keep them consistent.
        /// </summary>
        public int SendCount;				//发送总包数
        public int RecvCount;				//接受总包数
        public int LostCount;				//丢失总包数
        public int MaxTime;				//最大延时
        public int MinTime;				//最小延时
        public int AverTime;				//平均延时
    }
    #endregion

    #region 枚举
    /// <summary>
    /// 语言种类
    /// </summary>
    public enum Language
    {
        /// <summary>
        /// None is 0, so an unassigned Language field or a default struct reads as None rather than
        /// Chinese.
        /// </summary>
        None = 0,
        Chinese = 1,
        English = 2
    }
    /// <summary>
    /// 页面选择结构
    /// </summary>
    public enum ServerItem
    {
        None = 0,
        SelfServer = 1,                                                                 //当前服务
        PhoneSet = 2,                                                                   //话机设置
        SMS = 3,                                                                        //短信
        Meeting = 4,                                                                    //会议室
        LeaveWord = 5                                                                   //留言
    }
    /// <summary>
    /// 基本操作选择，无，插入，修改，删除
    /// </summary>
    public enum BasOperate
    {
        None = 0,
        Insert = 1,                                                                     //插入
        Update = 2,                                                                     //修改
        Delete = 3                                                                      //删除
    }
    /// <summary>
    /// 当前按键状态
    /// </summary>
    public enum CurrentButton
    {
        None = 0,
        /// <summary>
        /// The gaps at 7, 8 and 11 to 19 are unused. Keep the explicit values, because code may
        /// compare or store these numbers.
        /// </summary>
        A01 = 1, A02 = 2, A03 = 3, A04 = 4, A05 = 5, A06 = 6,//主菜单按钮
        WinMin = 9,                                                                     //窗口最小化按键
        WinClose = 10,                                                                  //窗口退出按钮
        ArrowDown = 20,                                                                 //向下翻滚
        VolUp = 21,                                                                     //音量增加
        VolDown = 22,                                                                   //音量减少
        PanelButtonUp = 23,                                                             //摘话机
        PanelButtonDown = 24,                                                           //挂话机
        Chat = 25                                                                       //聊天附注信息
    }
    /// <summary>
    /// USB话机的相关语音设备 支持多个
    /// </summary>
    public enum USBPhoneList
    {
        /// <summary>
        /// These members have implicit values 0, 1 and 2, so reordering them changes their numbers.
        /// None is also the default value.
        /// </summary>
        None,						//没有相关设备
        USBPhone,					//USB话机
        GenericUSBAudioDevice		//通用语音设备
    }
    #endregion
}
