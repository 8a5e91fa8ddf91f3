/*
 * Singleton that routes resource and scene loads either straight to a ResCategory or through asset
 * bundle requests that use the DependFile. LoadRes first checks ResourcesMgr for a bundle resource
 * already held, then looks the path up in the DependFile. A path it does not list is loaded as a
 * plain streaming resource. Listed paths become SAssetBundleLoadReq objects, kept in a list that
 * each Update call advances until they report over. Callers get an ISResProxy wrapping either the
 * direct result or the request.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using VeldaVel.Log;
using VeldaVel.Struct;


namespace VeldaVel.Res
{
    public class SAssetBundleMgr : Singleton<SAssetBundleMgr>
    {
        public SAssetBundleMgr(){
        }

        public DependFile df {
            get {
                return _df;
            }
        }

        public void LoadDependFile(string fn){
            _df.LoadFromFile(fn);
        }

        /// <summary>
        /// Builds the same path and name forms that the direct loaders pass on, and asks
        /// ResourcesMgr whether that resource is already held.
        /// </summary>
        private bool ExsitInResourcesMgr(string path, System.Type type) {
            string fileName = GetNameFromPath(path);
            string pathNew = SAssetBundleMgr.It.MakePath(path);
            return (null != ResourcesMgr.It.FindBundleRes(pathNew, fileName, type));
        }

        /// <summary>
        /// LoadDirectly and LoadNoDepend perform the same streaming load with delayed lifetime and
        /// differ only in their log line.
        /// </summary>
        private ISResProxy LoadDirectly(ResCategory category, string path, ResNotify notify, System.Type type) {
            Log.Log.Asset.Print("Load Res:{0} directly", path);
            string fileName = GetNameFromPath(path);
            path = SAssetBundleMgr.It.MakePath(path);
            return new SResProxy_Res(category.LoadStreamingRes(path, fileName, notify, type, eResLifeType.lifetype_delay));
        }

        private ISResProxy LoadNoDepend(ResCategory category, string path, ResNotify notify, System.Type type){
            Log.Log.Asset.Print("Load Res:{0} no depends", path);
            string fileName = GetNameFromPath(path);
            path = SAssetBundleMgr.It.MakePath(path);
            return new SResProxy_Res(category.LoadStreamingRes(path, fileName, notify, type, eResLifeType.lifetype_delay));
        }
        
        public ISResProxy LoadRes(ResCategory category, string path, ResNotify notify, System.Type type)
		{
			if (ExsitInResourcesMgr(path, type))
			{
				return LoadDirectly(category, path, notify, type);
            }

			DFAssetEx asset;
			asset=SAssetBundleMgr.It.df.FindAsset(path);
            if (asset == null)
            {      
                return LoadNoDepend(category, path, notify, type);
            }
            // The request starts loading at once and is kept in _reqs so Update can drive it; the
            // returned proxy wraps the same request.
            SAssetBundleLoadReq req;
			req=new SAssetBundleLoadReq();
			req.LoadRes(category, path, notify, type);
            _reqs.Add(req);
            return new SResProxy_SAsset(req);
		}

        /// <summary>
        /// Returns true in both cases. An unlisted scene loads as a streaming scene; a listed one
        /// goes through a request marked with SetScene and a null type.
        /// </summary>
        public bool LoadScene(string path, ResNotify notify) {
            DFAssetEx asset;
            asset = SAssetBundleMgr.It.df.FindAsset(path);
            if (asset == null) {
                string fileName = GetNameFromPath(path);
                path = SAssetBundleMgr.It.MakePath(path);
                ResCategoryMgr.It.scene.LoadStreamingScene(path, fileName, notify, eResLifeType.lifetype_delay);
                return true;
            }
            SAssetBundleLoadReq req;
            req = new SAssetBundleLoadReq();
            req.SetScene();
            req.LoadRes(ResCategoryMgr.It.scene, path, notify, null);
            _reqs.Add(req);
            return true;
        }

        public string GetNameFromPath(string path) {
            return ResUtil.GetNameFromPath(path);
        }

        public string MakePath(string path) {
            return ResUtil.MakePath(path);
        }

		/// <summary>
		/// Each request is updated before its IsOver check. Finished ones are removed without
		/// advancing i, so the request that moves into slot i is still handled in this pass.
		/// </summary>
		public void Update()
		{
			int i;
			i=0;
			while(i < _reqs.Count){
				SAssetBundleLoadReq req;
				req=_reqs[i];
				req.Update();
				if(req.IsOver()){
					_reqs.RemoveAt(i);
				}else{
					i++;
				}
			}
		}
		
		private DependFile _df=new DependFile();
		private List<SAssetBundleLoadReq> _reqs=new List<SAssetBundleLoadReq>();
    }

}
