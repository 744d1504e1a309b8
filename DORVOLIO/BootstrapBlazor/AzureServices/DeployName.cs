using System.ComponentModel;

namespace BootstrapBlazor.AzureServices;
public enum DeployName
{
    [Description("text-davinci-002 , 汇总文本,对文本进行分类,生成新产品名称")]
    MyAI_Test001,

    [Description("code-cushman-001 , 自然语言转SQL")]
    Codex,
    [Description("text-curie-001")]
    Curie,
    [Description("text-search-ada-doc-001")]
    MyTest_search,
    [Description("text-ada-001")]
    ada,
   [Description("code-davinci-002")]
    codeDavinci
}
