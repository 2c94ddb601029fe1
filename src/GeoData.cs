/*
 * Maps a JSON reply's status, country and query keys onto properties through Newtonsoft.Json
 * attributes.
 */
using Newtonsoft.Json;

public class GeoData
{
    public const string SuccessResult = "success";

    [JsonProperty("status")]
    public string Status { get; set; }

    [JsonProperty("country")]
    public string Country { get; set; }

    [JsonProperty("query")]
    public string IpAddress { get; set; }
}
