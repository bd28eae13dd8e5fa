/*
 * Describes the JSON body of a soundpack collection response for System.Text.Json:
 * CollectionResponse holds a type string, a data object whose list has one SoundpackInfo per pack,
 * a meta object with a total, and an errors object, each bound from its snake_case key by
 * JsonPropertyName.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace SelsaRa.Services
{
    public class CollectionResponse
        {
            [JsonPropertyName("type")]
            public string Type { get; set; }

            [JsonPropertyName("data")]
            public CollectionResponseData Data { get; set; }

            [JsonPropertyName("meta")]
            public CollectionResponseMeta Meta { get; set; }

            [JsonPropertyName("errors")]
            public ApiError Errors { get; set; }
        }

        public class SoundpackInfo
        {
            [JsonPropertyName("invoice_number")]
            public string InvoiceNumber { get; set; }

            [JsonPropertyName("purchase_date")]
            public string PurchaseDate { get; set; }

            [JsonPropertyName("timestamp")]
            public long Timestamp { get; set; }

            [JsonPropertyName("dlc_id")]
            public string DlcId { get; set; }

            /// <summary>
            /// The file list is bound as a single JSON string, so a JSON array under this key would
            /// make deserialization fail.
            /// </summary>
            [JsonPropertyName("file_list")]
            public string FileList { get; set; }

            [JsonPropertyName("download_count")]
            public int DownloadCount { get; set; }
        }

        public class CollectionResponseMeta
        {
            /// <summary>
            /// This total comes from the server on its own, and nothing here ties it to the count
            /// of the collection list.
            /// </summary>
            [JsonPropertyName("soundpacks_total")]
            public int SoundPackCount { get; set; }

        }

        public class CollectionResponseData
        {
            [JsonPropertyName("soundpacks_collection")]
            public List<SoundpackInfo> SoundpacksCollection { get; set; }
        }
    }
