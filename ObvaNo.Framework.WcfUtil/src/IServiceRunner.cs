/*
 * Declares what a service runner exposes: an Enabled flag plus open, close, subscribe and cache
 * operations.
 */
namespace ObvaNo.Framework.WcfUtil
{
    public interface IServiceRunner
    {
        #region Public Properties

        bool Enabled { get; set; }

        #endregion Public Properties


        #region Public Methods

        void Open();
        void Close();
        void Subscribe();
        void DoCache();

        #endregion Public Methods
    }

	/// <summary>
	/// Extends the runner contract with a settable title and an Initialize step.
	/// </summary>
	public interface IServiceRunnerNew : IServiceRunner
	{
		#region Public Properties

		string Title { get; set; }

		#endregion Public Properties


		#region Public Methods

		void Initialize();

		#endregion Public Methods
	}
}
