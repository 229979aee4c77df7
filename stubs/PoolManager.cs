// Stand-in for PoolManager (PathologicalGames): a pool is a GameObject whose transform groups the instances
// that a prefab pool preloads.
using UnityEngine;

namespace PathologicalGames
{
    public static class PoolManager
    {
        public static SpawnPoolsDict Pools { get; } = new SpawnPoolsDict();
    }

    public class SpawnPoolsDict
    {
        internal SpawnPoolsDict() { }
        public SpawnPool Create(string poolName) => new GameObject(poolName).AddComponent<SpawnPool>();
    }

    public class SpawnPool : MonoBehaviour
    {
        public Transform group => transform;

        public PrefabPool CreatePrefabPool(PrefabPool prefabPool)
        {
            for (int i = 0; i < prefabPool.preloadAmount; i++)
                Instantiate(prefabPool.prefab, group).gameObject.SetActive(false);
            return prefabPool;
        }
    }

    public class PrefabPool
    {
        internal readonly Transform prefab;

        public PrefabPool(Transform prefab) => this.prefab = prefab;
        /// <summary>
        /// These limit and culling settings are kept but never read here, whereas the real
        /// PrefabPool enforces its instance limits when it spawns.
        /// </summary>
        public bool cullDespawned, limitFIFO, limitInstances;
        public int limitAmount, preloadAmount;
    }
}
