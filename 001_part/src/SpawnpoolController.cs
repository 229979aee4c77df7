/*
 * Creates a named PathologicalGames spawn pool whose group sits under the given transform with its
 * local position, scale and rotation reset. The pool holds one prefab pool loaded from
 * UI_Resources/UIPrefabs.
 */
using UnityEngine;
using PathologicalGames;


public class SpawnpoolController : MonoBehaviour {
    public SpawnPool GetSpawnpoolbyName(string spawnpoolName, Transform p, string prefabName) {
        SpawnPool spawnPool = PoolManager.Pools.Create(spawnpoolName);
        spawnPool.group.SetParent(p);
        spawnPool.group.localPosition = Vector3.zero;
        spawnPool.group.localScale = Vector3.one;
        spawnPool.group.localEulerAngles = Vector3.zero;

        PrefabPool pool = new PrefabPool(
            Resources.Load<Transform>("UI_Resources/UIPrefabs/" + prefabName)
        );
        // Preloads 20 instances and caps them at 300. With FIFO on, spawning past the cap reuses
        // the oldest active instance, and surplus despawned instances are culled.
        pool.preloadAmount = 20; //预先加载数量
        pool.limitInstances = true; //启用Prefab Pool限制模式
        pool.limitAmount = 300; //Prefab Pool限制数量
        pool.limitFIFO = true; //启用FIFO
        pool.cullDespawned = true; //开启自动回收默认是关闭的
        spawnPool.CreatePrefabPool(pool);

        return spawnPool;
    }

    private void SetObjScreenPos(Transform go, Transform p) {
        go.SetParent(p.transform);
        go.localPosition = Vector3.zero;
        go.localScale = Vector3.one;
        go.localEulerAngles = Vector3.zero;
    }
    
}
