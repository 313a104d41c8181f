namespace Com.Google.Android.Gms.Common.Api
{
    /// <summary>
    /// Binding of the Java Result interface; each member comment gives its JVM signature.
    /// </summary>
    public interface Result
    {
        Status getStatus();
        // Member : getStatus ()Lcom.google.android.gms.common.api.Status;
		
    } /*  interface Result  */
	
    /// <summary>
    /// R is bound to Result, so onResult can always reach getStatus.
    /// </summary>
    public interface ResultCallback<R> where R : Result
    {
        void onResult(R arg_Result_1);
        // Member : onResult (Lcom.google.android.gms.common.api.Result;)V
		
    } /*  interface ResultCallback  */
} /* namespace Com.Google.Android.Gms.Common.Api */
