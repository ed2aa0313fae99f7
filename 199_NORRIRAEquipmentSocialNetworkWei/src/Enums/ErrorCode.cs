namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    /// <summary>
    /// 微博返回的异常编码
    /// </summary>
    public enum ErrorCode : int
    {
        /// <summary>
        /// 无错误
        /// </summary>
        Code0 = 0,

        /// <summary>
        /// 未知错误
        /// </summary>
        Code1 = 1,

        /// <summary>
        /// 参数错误
        /// </summary>
        Code10001 = 10001,

        /// <summary>
        /// 请求数据格式错误
        /// </summary>
        Code10002 = 10002,

        /// <summary>
        /// 请求参数无效
        /// </summary>
        Code10003 = 10003,

        /// <summary>
        /// Post请求需要QueryString方式，Get请求需要URL方式
        /// </summary>
        Code10004 = 10004,

        /// <summary>
        /// 请求的HTTP协议方法不支持
        /// </summary>
        Code10005 = 10005,

        /// <summary>
        /// 缺少请求参数
        /// </summary>
        Code10006 = 10006,

        /// <summary>
        /// 请求参数值超出允许的范围
        /// </summary>
        Code10007 = 10007,

        /// <summary>
        /// Post请求Content-Type类型错误
        /// </summary>
        Code10008 = 10008,

        /// <summary>
        /// HTTP或者IO传输错误
        /// </summary>
        Code10009 = 10009,

        /// <summary>
        /// 接入系统内部发生错误
        /// </summary>
        Code10010 = 10010,

        /// <summary>
        /// 接入系统远程服务错误
        /// </summary>
        Code10011 = 10011,

        /// <summary>
        /// 接入系统数据库错误
        /// </summary>
        Code10012 = 10012,

        /// <summary>
        /// 接入系统緩存错误
        /// </summary>
        Code10013 = 10013,

        /// <summary>
        /// 接入系统数据验证错误
        /// </summary>
        Code10014 = 10014,

        /// <summary>
        /// 当前应用访问接口权限受限
        /// </summary>
        Code10016 = 10016,

        /// <summary>
        /// Post请求缺少request body
        /// </summary>
        Code10017 = 10017,

        /// <summary>
        /// [DSP]access_token校验出错
        /// </summary>
        Code10018 = 10018,

        /// <summary>
        /// 请求字符串长度超过最大允许的长度
        /// </summary>
        Code10020 = 10020,

        /// <summary>
        /// 当前用户访问接口权限受限
        /// </summary>
        Code10021 = 10021,

        /// <summary>
        /// 函数不存在
        /// </summary>
        Code10022 = 10022,

        /// <summary>
        /// 类不存在
        /// </summary>
        Code10023 = 10023,

        /// <summary>
        /// 方法不存在
        /// </summary>
        Code10024 = 10024,

        /// <summary>
        /// 微博不存在
        /// </summary>
        Code20001 = 20001,

        /// <summary>
        /// 用户不存在
        /// </summary>
        Code20002 = 20002,

        /// <summary>
        /// 此方法没有访问权限
        /// </summary>
        Code20003 = 20003,

        /// <summary>
        /// 该信息只有自己可见
        /// </summary>
        Code20005 = 20005,

        /// <summary>
        /// 该应用没有访问该用户信息权限
        /// </summary>
        Code20006 = 20006,

        /// <summary>
        /// 该微博内容不存在
        /// </summary>
        Code20007 = 20007,

        /// <summary>
        /// 该微博文字中存在垃圾文字信息
        /// </summary>
        Code20008 = 20008,

        /// <summary>
        /// 该微博图片中存在垃圾图片信息
        /// </summary>
        Code20009 = 20009,

        /// <summary>
        /// 微博内容为空
        /// </summary>
        Code20012 = 20012,

        /// <summary>
        /// 微博内容过长
        /// </summary>
        Code20013 = 20013,

        /// <summary>
        /// 该微博已被屏蔽
        /// </summary>
        Code20014 = 20014,

        /// <summary>
        /// 不是新浪核准用户的一级域名
        /// </summary>
        Code20015 = 20015,

        /// <summary>
        /// 暂停发表微博
        /// </summary>
        Code20016 = 20016,

        /// <summary>
        /// 记录信息不存在
        /// </summary>
        Code20017 = 20017,

        /// <summary>
        /// 分组不存在或者被删除
        /// </summary>
        Code20018 = 20018,

        /// <summary>
        /// 评论严重收缩
        /// </summary>
        Code20019 = 20019,

        /// <summary>
        /// 发微博中存在被屏蔽的链接
        /// </summary>
        Code20020 = 20020,

        /// <summary>
        /// 描述中有垃圾信息
        /// </summary>
        Code20021 = 20021,

        /// <summary>
        /// 单位时间内重复微博
        /// </summary>
        Code20022 = 20022,

        /// <summary>
        /// 该位置不存在
        /// </summary>
        Code20031 = 20031,

        /// <summary>
        /// 该网友不存在
        /// </summary>
        Code20032 = 20032,

        /// <summary>
        /// 用户不存在
        /// </summary>
        Code20101 = 20101,

        /// <summary>
        /// 不能关注自己
        /// </summary>
        Code20102 = 20102,

        /// <summary>
        /// 用户不在我的关注列表中
        /// </summary>
        Code20103 = 20103,

        /// <summary>
        /// 用户不在我的黑名单中
        /// </summary>
        Code20104 = 20104,

        /// <summary>
        /// 加关注用户达到系统上限
        /// </summary>
        Code20109 = 20109,

        /// <summary>
        /// 在该用户的黑名单中
        /// </summary>
        Code20111 = 20111,

        /// <summary>
        /// 搜索关键字为空
        /// </summary>
        Code20201 = 20201,

        /// <summary>
        /// 搜索关键字太短
        /// </summary>
        Code20202 = 20202,

        /// <summary>
        /// 搜索话题太短
        /// </summary>
        Code20203 = 20203,

        /// <summary>
        /// 搜索话题太短
        /// </summary>
        Code20204 = 20204,

        /// <summary>
        /// id 为空
        /// </summary>
        Code20301 = 20301,

        /// <summary>
        /// 文字信息为空
        /// </summary>
        Code20302 = 20302,

        /// <summary>
        /// 图片地址为空
        /// </summary>
        Code20303 = 20303,

        /// <summary>
        /// 纬度参数丢失
        /// </summary>
        Code20305 = 20305,

        /// <summary>
        /// 经度参数丢失
        /// </summary>
        Code20306 = 20306,

        /// <summary>
        /// 图片体积太大
        /// </summary>
        Code20307 = 20307,

        /// <summary>
        /// screen_name为空
        /// </summary>
        Code20401 = 20401,

        /// <summary>
        /// 分页不合法
        /// </summary>
        Code20402 = 20402,

        /// <summary>
        /// 标签不合法
        /// </summary>
        Code20501 = 20501,

        /// <summary>
        /// 内容为空
        /// </summary>
        Code20502 = 20502,

        /// <summary>
        /// 最多关注20个标签
        /// </summary>
        Code20503 = 20503,

        /// <summary>
        /// 关注标签操作失败
        /// </summary>
        Code20504 = 20504,

        /// <summary>
        /// 标签个数过多，最多关注10个
        /// </summary>
        Code20505 = 20505,

        /// <summary>
        /// 标签长度过长
        /// </summary>
        Code20506 = 20506,

        /// <summary>
        /// 没有该标签
        /// </summary>
        Code20507 = 20507,

        /// <summary>
        /// 没有找到匹配的tag
        /// </summary>
        Code20508 = 20508,

        /// <summary>
        /// 没有找到匹配的网友
        /// </summary>
        Code20509 = 20509,

        /// <summary>
        /// uid必填
        /// </summary>
        Code20510 = 20510,

        /// <summary>
        /// 标签请不要超过10个
        /// </summary>
        Code20511 = 20511,

        /// <summary>
        /// 标题未输入
        /// </summary>
        Code20512 = 20512,

        /// <summary>
        /// 标签不能面熟
        /// </summary>
        Code20513 = 20513,

        /// <summary>
        /// tag已经关注
        /// </summary>
        Code20521 = 20521,

        /// <summary>
        /// 未关注的tag
        /// </summary>
        Code20522 = 20522,

        /// <summary>
        /// tag_id为空
        /// </summary>
        Code20523 = 20523,

        /// <summary>
        /// 未输入正确的标签
        /// </summary>
        Code20524 = 20524,

        /// <summary>
        /// 内容不合法
        /// </summary>
        Code20601 = 20601,

        /// <summary>
        /// 私信内容过短
        /// </summary>
        Code20602 = 20602,

        /// <summary>
        /// 私信内容过长
        /// </summary>
        Code20603 = 20603,

        /// <summary>
        /// 私信发送失败
        /// </summary>
        Code20604 = 20604,

        /// <summary>
        /// 私信发送失败
        /// </summary>
        Code20605 = 20605,

        /// <summary>
        /// 私信中含有垃圾数据
        /// </summary>
        Code20606 = 20606,

        /// <summary>
        /// 私信中含有垃圾数据
        /// </summary>
        Code20607 = 20607,

        /// <summary>
        /// 私信失败
        /// </summary>
        Code20608 = 20608,

        /// <summary>
        /// 不能给自己发私信
        /// </summary>
        Code20610 = 20610,

        /// <summary>
        /// 非自己的私信
        /// </summary>
        Code20611 = 20611,

        /// <summary>
        /// 删除私信失败
        /// </summary>
        Code20612 = 20612,

        /// <summary>
        /// 私信不存在
        /// </summary>
        Code20613 = 20613,

        /// <summary>
        /// 不是你的关注不能收悄悄
        /// </summary>
        Code20614 = 20614,

        /// <summary>
        /// 悄悄最多500字
        /// </summary>
        Code20615 = 20615,

        /// <summary>
        /// 被禁止访问的域名
        /// </summary>
        Code20701 = 20701,

        /// <summary>
        /// 访问该域名过多
        /// </summary>
        Code20702 = 20702,

        /// <summary>
        /// 域名非法
        /// </summary>
        Code20703 = 20703,

        /// <summary>
        /// id为空
        /// </summary>
        Code20801 = 20801,

        /// <summary>
        /// 非法关键词
        /// </summary>
        Code20802 = 20802,

        /// <summary>
        /// 消息id为空
        /// </summary>
        Code20901 = 20901,

        /// <summary>
        /// 不是你的群
        /// </summary>
        Code20902 = 20902,

        /// <summary>
        /// 此消息已被删除
        /// </summary>
        Code20903 = 20903,

        /// <summary>
        /// 不是你的广播消息
        /// </summary>
        Code20904 = 20904,

        /// <summary>
        /// 不是该群的消息
        /// </summary>
        Code20905 = 20905,

        /// <summary>
        /// 发现非法内容
        /// </summary>
        Code21001 = 21001,

        /// <summary>
        /// 评论中有垃圾信息
        /// </summary>
        Code21002 = 21002,

        /// <summary>
        /// 记录行数超出限制
        /// </summary>
        Code21101 = 21101,

        /// <summary>
        /// 记录字数超出限制
        /// </summary>
        Code21102 = 21102,

        /// <summary>
        /// 不存在该记录
        /// </summary>
        Code21103 = 21103,

        /// <summary>
        /// 有相当的记录
        /// </summary>
        Code21104 = 21104,

        /// <summary>
        /// page不合法
        /// </summary>
        Code21301 = 21301,

        /// <summary>
        /// count不合法
        /// </summary>
        Code21302 = 21302,

        /// <summary>
        /// token不合法
        /// </summary>
        Code21303 = 21303,

        /// <summary>
        /// 没有这个token
        /// </summary>
        Code21304 = 21304,

        /// <summary>
        /// 写入失败
        /// </summary>
        Code21305 = 21305,

        /// <summary>
        /// 不是你的微博
        /// </summary>
        Code21306 = 21306,

        /// <summary>
        /// 不能转发自己的微博
        /// </summary>
        Code21307 = 21307,

        /// <summary>
        /// 微博不支持原效转
        /// </summary>
        Code21308 = 21308,

        /// <summary>
        /// 评论中含有广告信息
        /// </summary>
        Code21309 = 21309,

        /// <summary>
        /// 别名含有广告信息
        /// </summary>
        Code21310 = 21310,

        /// <summary>
        /// type 错误
        /// </summary>
        Code21311 = 21311,

        /// <summary>
        /// cid字段不存在
        /// </summary>
        Code21312 = 21312,

        /// <summary>
        /// 嵌入类型参数为空
        /// </summary>
        Code21313 = 21313,

        /// <summary>
        /// 不是当前用户的评论
        /// </summary>
        Code21314 = 21314,

        /// <summary>
        /// 没有权限回复指定评论
        /// </summary>
        Code21315 = 21315,

        /// <summary>
        /// 没有权限评论指定微博
        /// </summary>
        Code21316 = 21316,

        /// <summary>
        /// 指定的评论不存在
        /// </summary>
        Code21317 = 21317,

        /// <summary>
        /// 评论中含有非法链接内容
        /// </summary>
        Code21318 = 21318,

        /// <summary>
        /// 不允许频繁发送相同的评论
        /// </summary>
        Code21319 = 21319,

        /// <summary>
        /// 微博已删除
        /// </summary>
        Code21320 = 21320,

        /// <summary>
        /// json字符串问题
        /// </summary>
        Code21321 = 21321,

        /// <summary>
        /// 评论过多，被限制评论
        /// </summary>
        Code21322 = 21322,

        /// <summary>
        /// 微博审核中，暂不可转发
        /// </summary>
        Code21323 = 21323,

        /// <summary>
        /// 不支持物理格式输出
        /// </summary>
        Code21324 = 21324,

        /// <summary>
        /// 不支持XML嵌入方式输出
        /// </summary>
        Code21325 = 21325,

        /// <summary>
        /// 不支持HTML嵌入方式输出
        /// </summary>
        Code21326 = 21326,

        /// <summary>
        /// 盗链来源IP不合法
        /// </summary>
        Code21327 = 21327,

        /// <summary>
        /// Referer值为空
        /// </summary>
        Code21328 = 21328,

        /// <summary>
        /// Referer值非法
        /// </summary>
        Code21329 = 21329,

        /// <summary>
        /// Referer访问频率过高
        /// </summary>
        Code21330 = 21330,

        /// <summary>
        /// uid不合法
        /// </summary>
        Code21331 = 21331,

        /// <summary>
        /// 昵称参数创建失败
        /// </summary>
        Code21501 = 21501,

        /// <summary>
        /// 昵称参数更新失败
        /// </summary>
        Code21502 = 21502,

        /// <summary>
        /// 昵称参数删除失败
        /// </summary>
        Code21503 = 21503,

        /// <summary>
        /// 昵称修改过于频繁
        /// </summary>
        Code21504 = 21504,

        /// <summary>
        /// 名字已经存在
        /// </summary>
        Code21601 = 21601,

        /// <summary>
        /// 名字包含非法字符
        /// </summary>
        Code21602 = 21602,

        /// <summary>
        /// 创建名单失败
        /// </summary>
        Code21603 = 21603,

        /// <summary>
        /// 用户ID不合法
        /// </summary>
        Code21701 = 21701,

        /// <summary>
        /// 参数不合法
        /// </summary>
        Code21702 = 21702,

        /// <summary>
        /// 当前用户没有完成该状态
        /// </summary>
        Code21703 = 21703,

        /// <summary>
        /// 没有设置默认位置
        /// </summary>
        Code21901 = 21901
    }
}
