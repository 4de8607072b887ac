namespace JALNENIA
{
    /// <summary>
    /// 流程窗体的工具栏命令：执行前 Data 是窗体，执行后 Data 是结果（成功与否）
    /// </summary>
    public abstract class LZCommand
    {
        public object Data { get; set; }

        public abstract void Run();
    }
}
