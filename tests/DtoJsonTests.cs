/*
 * Tests that Json.NET reads literal server answers into the DTOs and writes DTOs back out, each
 * test deserializing a JSON string with JsonConvert and then asserting on the resulting
 * properties. Input keys are camelCase while the properties are PascalCase, and the reads rely on
 * Json.NET matching names case-insensitively by default. Two tests also serialize a DTO and parse
 * the output with JObject so that they can check which keys were written. The tests share no state
 * and can run in any order.
 */
namespace Welnevel.Ags.Model.Tests
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Welnevel.Ags.Model.DTOs;
    using Welnevel.Ags.Model.Enums;
    using Xunit;

    /// <summary>
    /// Each job of the library: the server's JSON answers read into the DTOs, and a request written out, with Json.NET.
    /// </summary>
    public class DtoJsonTests
    {
        [Fact]
        public void CatalogReadsFoldersServicesAndRelativeUrlsAndRefusesUnknownType()
        {
            // currentVersion arrives as the number 10.91, but the assertion below expects the
            // string "10.91", so the catalog keeps the version as text.
            var catalog = JsonConvert.DeserializeObject<CatalogDescDTO>(
                @"{""currentVersion"": 10.91, ""folders"": [""Imagery""], ""services"": [
                    {""name"": ""Roads"", ""type"": ""MapServer""},
                    {""name"": ""Imagery/Elevation"", ""type"": ""ImageServer""}]}");

            Assert.Equal("10.91", catalog.CurrentVersion);
            Assert.Equal(new[] { "Imagery" }, catalog.Folders);
            Assert.Equal(AgsServiceTypeEnum.MapServer, catalog.Services[0].Type);
            // RelativeUrl is expected to be the name, a slash, then the type, for example "Roads"
            // and MapServer give "Roads/MapServer". A folder prefix in the name stays in place, so
            // "Imagery/Elevation" gives "Imagery/Elevation/ImageServer".
            Assert.Equal("Roads/MapServer", catalog.Services[0].RelativeUrl);
            Assert.Equal(AgsServiceTypeEnum.ImageServer, catalog.Services[1].Type);
            Assert.Equal("Imagery/Elevation/ImageServer", catalog.Services[1].RelativeUrl);

            // A type string that does not map to an AgsServiceTypeEnum value must make the whole
            // read throw JsonSerializationException rather than fall back to a default.
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<CatalogDescDTO>(
                @"{""services"": [{""name"": ""Tiles"", ""type"": ""VectorTileServer""}]}"));
        }

        [Fact]
        public void TokenReadsMillisecondExpiresBeyondInt()
        {
            // 1765700000000 is far above int's maximum of 2147483647, so Expires has to hold a
            // long. The assertion compares it against a long literal.
            var token = JsonConvert.DeserializeObject<TokenResponseDTO>(@"{""token"": ""abc"", ""expires"": 1765700000000}");

            Assert.Equal("abc", token.Token);
            Assert.Equal(1765700000000L, token.Expires);
        }

        [Fact]
        public void ReplicaUnregisterRequestWritesAndReplicaInfoReads()
        {
            // The request is written and then parsed back, so the check is on key names. Keys come
            // out PascalCase, and F is expected to be "json" even though the test never sets it.
            var request = JObject.Parse(JsonConvert.SerializeObject(new ReplicaUnregisterRequestDTO { Token = "t1", ReplicaID = "{R-1}" }));
            Assert.Equal("json", (string)request["F"]);
            Assert.Equal("t1", (string)request["Token"]);
            Assert.Equal("{R-1}", (string)request["ReplicaID"]);

            // The server's key replicaID binds to ReplicaID.
            var info = JsonConvert.DeserializeObject<ReplicaInfoDTO>(@"{""replicaName"": ""Field"", ""replicaID"": ""{R-1}""}");
            Assert.Equal("Field", info.ReplicaName);
            Assert.Equal("{R-1}", info.ReplicaID);
        }

        [Fact]
        public void ServiceDescriptionReadsNestedValuesAndWritesBack()
        {
            // A single map-service answer that exercises nested objects: layers with a
            // parent/child tree, tile info with an origin and levels of detail, two extents in
            // different spatial references, and documentInfo, whose keys are already capitalised.
            var service = JsonConvert.DeserializeObject<ServiceDescDTO>(@"{
                ""serviceDescription"": ""Roads of the city"", ""mapName"": ""Layers"",
                ""layers"": [
                    {""id"": 0, ""name"": ""Roads"", ""parentLayerId"": -1, ""defaultVisibility"": true, ""subLayerIds"": [1, 2], ""minScale"": 0, ""maxScale"": 0},
                    {""id"": 1, ""name"": ""Highways"", ""parentLayerId"": 0, ""defaultVisibility"": true, ""subLayerIds"": null, ""minScale"": 500000, ""maxScale"": 0},
                    {""id"": 2, ""name"": ""Streets"", ""parentLayerId"": 0, ""defaultVisibility"": false, ""subLayerIds"": null, ""minScale"": 50000, ""maxScale"": 100}],
                ""tables"": [],
                ""spatialReference"": {""wkid"": 4326},
                ""singleFusedMapCache"": true,
                ""tileInfo"": {""rows"": 256, ""cols"": 256, ""dpi"": 96, ""format"": ""PNG"", ""compressionQuality"": 0,
                    ""origin"": {""x"": -180, ""y"": 90}, ""spatialReference"": {""wkid"": 4326},
                    ""lods"": [{""level"": 0, ""resolution"": 0.5, ""scale"": 200000}, {""level"": 1, ""resolution"": 0.25, ""scale"": 100000}]},
                ""initialExtent"": {""xmin"": 1, ""ymin"": 2, ""xmax"": 3, ""ymax"": 4, ""spatialReference"": {""wkid"": 4326}},
                ""fullExtent"": {""xmin"": -10, ""ymin"": -20, ""xmax"": 30, ""ymax"": 40, ""spatialReference"": {""wkid"": 3857}},
                ""units"": ""esriDecimalDegrees"",
                ""documentInfo"": {""Title"": ""City"", ""Author"": ""GIS"", ""Comments"": ""c"", ""Subject"": ""s"", ""Category"": ""k"", ""Keywords"": ""roads""},
                ""capabilities"": ""Map,Query"", ""currentVersion"": 10.91}");

            Assert.Equal("Roads of the city", service.ServiceDescription);
            Assert.Equal("Layers", service.MapName);
            // The root layer lists its children [1, 2], and both children point back to it with
            // parentLayerId 0. The root uses -1 as its parent.
            Assert.Equal(new[] { 1, 2 }, service.Layers[0].SubLayerIds);
            Assert.Equal(-1, service.Layers[0].ParentLayerId);
            // A JSON null for subLayerIds must stay null; the read must not turn it into an empty
            // array.
            Assert.Null(service.Layers[1].SubLayerIds);
            Assert.Equal("Streets", service.Layers[2].Name);
            Assert.False(service.Layers[2].DefaultVisibility);
            Assert.Equal(50000, service.Layers[2].MinScale);
            Assert.Equal(100, service.Layers[2].MaxScale);
            Assert.Empty(service.Tables);
            Assert.Equal(4326, service.SpatialReference.Wkid);
            Assert.True(service.SingleFusedMapCache);
            Assert.Equal(-180, service.TileInfo.Origin.X);
            Assert.Equal(90, service.TileInfo.Origin.Y);
            Assert.Equal(0.25, service.TileInfo.Lods[1].Resolution);
            Assert.Equal(100000, service.TileInfo.Lods[1].Scale);
            Assert.Equal(4, service.InitialExtent.Ymax);
            Assert.Equal(4326, service.InitialExtent.SpatialReference.Wkid);
            Assert.Equal(-10, service.FullExtent.Xmin);
            Assert.Equal(3857, service.FullExtent.SpatialReference.Wkid);
            Assert.Equal("esriDecimalDegrees", service.Units);
            Assert.Equal("City", service.DocumentInfo.Title);
            Assert.Equal("roads", service.DocumentInfo.Keywords);
            Assert.Equal("Map,Query", service.Capabilities);
            // Here CurrentVersion is compared with the double 10.91, unlike the string version the
            // catalog holds.
            Assert.Equal(10.91, service.CurrentVersion);

            // ServiceUrl is expected to join ServerUrl, ServiceName and the service type with
            // slashes: ".../services" + "/Roads" + "/MapServer".
            service.ServerUrl = "https://host/arcgis/rest/services";
            service.ServiceName = "Roads";
            service.HasError = true;
            service.ErrorMessage = "none";
            Assert.Equal("https://host/arcgis/rest/services/Roads/MapServer", service.ServiceUrl);
            var written = JObject.Parse(JsonConvert.SerializeObject(service));
            // ServiceType appears in the written JSON even though the input had no such key.
            // HasError and ErrorMessage must be missing from the output even after being set, and
            // JObject's indexer returns null for a missing key.
            Assert.Equal("MapServer", (string)written["ServiceType"]);
            Assert.Null(written["HasError"]);
            Assert.Null(written["ErrorMessage"]);
        }

        [Fact]
        public void LegendReadsLayersWithTheirEntries()
        {
            // The Parks layer has a non-zero scale range and a legend entry whose label is an
            // empty string.
            var legend = JsonConvert.DeserializeObject<LegendDescDTO>(@"{""layers"": [
                {""layerId"": 0, ""layerName"": ""Roads"", ""layerType"": ""Feature Layer"", ""minScale"": 0, ""maxScale"": 0, ""legend"": [
                    {""label"": ""Highway"", ""url"": ""a1"", ""imageData"": ""iVBORw0K"", ""contentType"": ""image/png"", ""height"": 20, ""width"": 20},
                    {""label"": ""Street"", ""url"": ""a2"", ""imageData"": ""iVBORw1K"", ""contentType"": ""image/png"", ""height"": 16, ""width"": 18}]},
                {""layerId"": 3, ""layerName"": ""Parks"", ""layerType"": ""Raster Layer"", ""minScale"": 100000, ""maxScale"": 500, ""legend"": [
                    {""label"": """", ""url"": ""b1"", ""imageData"": ""R0lGOD"", ""contentType"": ""image/gif"", ""height"": 12, ""width"": 14}]}]}");

            Assert.Equal(2, legend.Layers.Count);
            var street = legend.Layers[0].Legend[1];
            Assert.Equal("Roads", legend.Layers[0].LayerName);
            Assert.Equal("Street", street.Label);
            Assert.Equal("a2", street.Url);
            Assert.Equal("iVBORw1K", street.ImageData);
            Assert.Equal("image/png", street.ContentType);
            Assert.Equal(16, street.Height);
            Assert.Equal(18, street.Width);
            var parks = legend.Layers[1];
            Assert.Equal(3, parks.LayerId);
            Assert.Equal("Raster Layer", parks.LayerType);
            Assert.Equal(100000, parks.MinScale);
            Assert.Equal(500, parks.MaxScale);
            // An empty label is kept as an empty string, not turned into null.
            Assert.Equal(string.Empty, parks.Legend[0].Label);
            Assert.Equal("image/gif", parks.Legend[0].ContentType);
        }

        [Fact]
        public void WriteResultReadsSuccessAndError()
        {
            // A success answer carries no error object, so Error stays null.
            var ok = JsonConvert.DeserializeObject<ResponseResultDTO>(@"{""success"": true}");
            Assert.True(ok.Success);
            Assert.Null(ok.Error);

            var refused = JsonConvert.DeserializeObject<ResponseResultDTO>(
                @"{""error"": {""code"": 498, ""message"": ""Invalid token."", ""details"": [""Token expired."", ""Sign in again.""]}}");
            // Success is absent from an error answer and reads as null, so it must be a nullable
            // bool. A plain bool would give false here and make the assertion fail.
            Assert.Null(refused.Success);
            Assert.Equal(498, refused.Error.Code);
            Assert.Equal("Invalid token.", refused.Error.Message);
            // Details is compared with the array element by element and in order.
            Assert.Equal(new[] { "Token expired.", "Sign in again." }, refused.Error.Details);
        }
    }
}
