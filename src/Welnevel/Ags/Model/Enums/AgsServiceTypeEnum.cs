namespace Welnevel.Ags.Model.Enums
{
    /// <summary>
    /// AGS 服务类型的枚举
    /// </summary>
    public enum AgsServiceTypeEnum
    {
        /// <summary>
        /// 地图服务
        /// </summary>
        MapServer,

        /// <summary>
        /// 几何分析服务
        /// </summary>
        GeometryServer,

        /// <summary>
        /// GP地理处理服务
        /// </summary>
        GPServer,

        /// <summary>
        /// 地址匹配和反地址解析
        /// </summary>
        GeocodeServer,

        /// <summary>
        /// 镶嵌影像服务
        /// </summary>
        ImageServer,

        /// <summary>
        /// 网络分析服务
        /// </summary>
        NetworkServer,

        /// <summary>
        /// 要素服务
        /// </summary>
        FeatureServer,

        /// <summary>
        /// 地理数据服务
        /// </summary>
        GeodataServer,

        /// <summary>
        /// 全球服务
        /// </summary>
        GlobeServer,

        /// <summary>
        /// 移动地图和要素服务
        /// </summary>
        MobileServer
    }
}
