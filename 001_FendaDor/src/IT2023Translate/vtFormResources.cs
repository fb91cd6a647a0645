namespace IT2023Translate.vtFormResources
{
    /// <summary>
    /// Hidden strings of the settings forms, used through the alias r. Their table is not in the
    /// repository and is not rebuilt: each key gives a placeholder made from the key alone ("FR"
    /// and the key, e.g. 14936 gives "FR14936").
    /// </summary>
    internal static class FrmDruckgrößenassistent
    {
        public static string bbv(int key)
        {
            return "FR" + key;
        }
    }
}
