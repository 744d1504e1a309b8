/*
 * Declares four enums nested in one static class, reached as 调试常量.调试级别 and the like, or by bare
 * name after a using static import, as COREIDS.cs does.
 */
namespace DORVOLIO.Helpers
{
    public static class 调试常量
    {
        /// <summary>
        /// Each member has an explicit value, so the numbers stay fixed if members are reordered;
        /// casting 14 to this type still compiles and gives an unnamed value.
        /// </summary>
        public enum 调试级别
        {
            启动 = 0,
            大纲 = 1,
            主要 = 2,
            诊断 = 3,
            详细 = 4,
            网络订单 = 5,
            SQL语句 = 6,
            线程 = 7,
            VIP = 8,
            预览 = 9,
            销售_无 = 10,
            输入条码焦点 = 11,
            输入条码线程 = 12,
            计算合计 = 13,
            //14未用
            cell跳转 = 15,
        }
        public enum 调试输出
        {
            调试窗口 = 0,
            控制台 = 1,
            Log文件 = 2,
            Sqlite文件 = 3,
            主数据库 = 4,
        }

        //销售窗口 Handler
        public enum 销售Handler
        {
            结账进度条 = 0,
            选择商品成品条码 = 1,
            详单添加 = 2,
            打开商品 = 3,
            详单删除 = 4,
            单行只读 = 5,
            计算合计接口 = 6,
            即时队列保存 = 7,
            即时队列删除 = 8,
            折扣组DG计算 = 9,
            推销员折扣ED计算 = 10,
            验证ED改变接口 = 11,
            保存主单 = 12,
            保存详单 = 13,
            设置窗口标题 = 14,
            折扣功能按钮 = 15,
            验证并使用商品图片 = 16,
            折扣组折扣验证并使用 = 17,
            初始化订单 = 18,
            调入订单 = 19,
            复制订单 = 20,
            改变客户ID = 21,
            校验EC列 = 22,
            线程Completed = 23,
            选择商品功能按钮 = 24,
            商品功能按钮 = 25,
            客户功能按钮 = 26,
            前一张功能按钮 = 27,
            后一张功能按钮 = 28,
            //29未使用
            关闭销售窗口 = 30,
        }

        /// <summary>
        /// Values are implicit: 无 is 0, which is also what an unset field of this type holds, and
        /// 单行存入 is 1.
        /// </summary>
        public enum 预览版功能
        {
            无,
            单行存入,
        }
    }
}
