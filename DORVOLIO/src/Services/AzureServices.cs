// Plain stand-ins for the Azure AI services (Form Recognizer, Computer Vision OCR, OpenAI) that
// AddAzureAIFormExtensions / AddAzureOcrExtensions / AddDorvolioServices register: the cloud
// services can't be had here, so these classes only keep the key, endpoint and local file path
// they are built with. No member of them is called in this code.
namespace BootstrapBlazor.AzureServices
{
    public class AzureAiFormService
    {
        public string Key { get; }
        public string Url { get; }

        public AzureAiFormService() { }

        public AzureAiFormService(string key, string url)
        {
            Key = key;
            Url = url;
        }
    }

    public class AzureOcrService
    {
        public string Key { get; }
        public string Url { get; }
        public string LocalFilePath { get; }

        public AzureOcrService(string localFilePath)
        {
            LocalFilePath = localFilePath;
        }

        public AzureOcrService(string key, string url, string localFilePath)
        {
            Key = key;
            Url = url;
            LocalFilePath = localFilePath;
        }
    }

    public class OpenAIService
    {
    }
}
