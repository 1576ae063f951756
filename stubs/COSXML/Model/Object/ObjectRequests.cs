// Stand-in for the Tencent COS SDK (COSXML): the object requests and their results.
using System;

namespace COSXML.Model.Object
{
    public class PutObjectRequest
    {
        public PutObjectRequest(string bucket, string key, string localFilePath)
        {
            Bucket = bucket;
            Key = key;
            LocalFilePath = localFilePath;
        }

        public PutObjectRequest(string bucket, string key, byte[] data)
        {
            Bucket = bucket;
            Key = key;
            Data = data;
        }

        public string Bucket { get; }

        public string Key { get; }

        public string LocalFilePath { get; }

        public byte[] Data { get; }

        public Action<long, long> ProgressCallback { get; private set; }

        /// <summary>
        /// Called with the bytes written so far and the object's size.
        /// </summary>
        public void SetCosProgressCallback(Action<long, long> progressCallback)
        {
            ProgressCallback = progressCallback;
        }
    }

    public class DeleteObjectRequest
    {
        public DeleteObjectRequest(string bucket, string key)
        {
            Bucket = bucket;
            Key = key;
        }

        public string Bucket { get; }

        public string Key { get; }
    }

    public class CosResult
    {
        private readonly bool _isSuccessful;
        private readonly string _resultInfo;

        public CosResult(bool isSuccessful, string resultInfo)
        {
            _isSuccessful = isSuccessful;
            _resultInfo = resultInfo;
        }

        /// <summary>
        /// In this stub, success is just the flag given to the constructor; the SDK's CosResult
        /// derives it from the HTTP status code instead, with 2xx meaning success.
        /// </summary>
        public bool IsSuccessful()
        {
            return _isSuccessful;
        }

        public string GetResultInfo()
        {
            return _resultInfo;
        }
    }

    public class PutObjectResult : CosResult
    {
        public PutObjectResult(bool isSuccessful, string resultInfo) : base(isSuccessful, resultInfo)
        {
        }
    }

    public class DeleteObjectResult : CosResult
    {
        public DeleteObjectResult(bool isSuccessful, string resultInfo) : base(isSuccessful, resultInfo)
        {
        }
    }
}
