/*
 * An exception for cancelled asynchronous operations; the parameterless constructor supplies a
 * fixed default message, and the other takes a caller's message.
 */
using System;

namespace Zenmetor.AsyncOperations
{
    public class AsyncOperationCancelledException : System.Exception
    {
        public AsyncOperationCancelledException(string message) : base(message) { }
        public AsyncOperationCancelledException() : base("Async Operation Canceled Exception") { }
    }
}
