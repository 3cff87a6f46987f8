/*
 * Settings holder for two keys, a region and an endpoint of an Azure service.
 */
namespace E_KYC.DAL.Settings

{
    public class AzureSetting
    {
        public string Key1 { get; set; }
        public string Key2 { get; set; }
        public string Region { get; set; }
        public string Endpoint { get; set; }
    }
}
