/*
 * Periodically saves the current user's markup for the page in view through a remote service
 * client. Setting IsEnabled to true starts an async loop that checks the main menu on every
 * Interval; when markup rows are selected and currentControl is null, AutoSaveTaskAsync converts
 * ink to polygons, refreshes the markup list and passes the user's own selected items to
 * SaveProcessTaskAsync, which sends each item's page data to the service. On success, the matching
 * entries in the shared markup info list get a new UpdateTime. Dispose stops the loop and aborts
 * the client.
 */
namespace BELRATO.Common
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Threading.Tasks;
  using IKCOM;
  using BELRATO.KcomService;
  using System.Diagnostics;
  using System.Timers;
  using BELRATO.Views;

  public class DataSaveTask : IDisposable
  {
    /// <summary>
    /// Created by both constructors from the application's binding and endpoint, used for every
    /// save call, and released by Dispose.
    /// </summary>
    private ServiceTalbeNiaClient TalbeNiaTaskClient = null;

    private TimeSpan _Interval;
    public TimeSpan Interval
    {
      get => _Interval; set => _Interval = value;
    }

    private bool _IsEnabled;
    public bool IsEnabled
    {
      get => _IsEnabled;
      set
      {
        // Only a change from false to true calls Start. Assigning true again adds no loop, nor does
        // Start while the previous loop still waits out its delay. Setting false lets the running
        // loop exit after its current delay.
        if (_IsEnabled != value)
        {
          _IsEnabled = value;
          if (_IsEnabled)
          {
            this.Start();
          }
        }
      }
    }


    public DataSaveTask()
    {
      if (this.TalbeNiaTaskClient == null)
      {
        this.TalbeNiaTaskClient = new ServiceTalbeNiaClient(App._binding, App._EndPoint);
      }
      // The default constructor only sets a 10-second interval and leaves saving off until
      // IsEnabled is set to true.
      this.Interval = new TimeSpan(0, 0, 10);
    }

    public DataSaveTask(TimeSpan interval, Boolean enable)
    {
      if (this.TalbeNiaTaskClient == null)
      {
        this.TalbeNiaTaskClient = new ServiceTalbeNiaClient(App._binding, App._EndPoint);
      }
      // Interval is assigned before IsEnabled because enabling runs Start at once, and its first
      // delay reads Interval.
      this.Interval = interval;
      this.IsEnabled = enable;
    }

    private MainMenu mainMenu;
    /// <summary>
    /// Set while a loop is running, so a second Start call returns instead of starting a parallel
    /// loop.
    /// </summary>
    private bool looping;

    /// <summary>
    /// The first check runs as soon as the loop starts, and the delay follows each check, so the
    /// first save can happen before any interval has passed.
    /// </summary>
    public async void Start()
    {
      if (looping)
      {
        return;
      }
      looping = true;
      while (IsEnabled)
      {
        if (ViewerDataModel.Instance?.SystemMain?.dzMainMenu != null)
        {
          mainMenu = ViewerDataModel.Instance.SystemMain.dzMainMenu;
          if (mainMenu.gridViewMarkup.SelectedItems.Count > 0)
          {
            if (mainMenu.currentControl == null)
            {
              Boolean result = await AutoSaveTaskAsync(mainMenu);
            }
          }

        }
        await Task.Delay(this.Interval);
      }
      looping = false;
    }

    private async Task<Boolean> AutoSaveTaskAsync(MainMenu mainMenu)
    {
      Boolean result = false;

      mainMenu.ConvertInkControlToPolygon();
      mainMenu.UpdateMyMarkupList();
    
      // Only selected rows whose UserID equals the viewer's user are saved. An empty list makes
      // SaveProcessTaskAsync return false, so no timestamps change.
      List<MarkupInfoItem> saveItems = mainMenu.gridViewMarkup.SelectedItems
        .Cast<MarkupInfoItem>().Where(x => x.UserID == App.ViewInfo.UserID).ToList();
      result = await SaveProcessTaskAsync(saveItems);

      if (result == true)
      {
        saveItems.ForEach(x =>
        {
          // For each saved item, only the first entry with the same MarkupInfoID is stamped; an
          // item with no entry is skipped.
          var list = (from data in ViewerDataModel.Instance._markupInfoList
                      where data.MarkupInfoID == x.MarkupInfoID
                      select data);
          if (list.Count() > 0)
          {
            list.First().UpdateTime = DateTime.Now;
          }
        });
      }
      return result;
    }

  private async Task<Boolean> SaveProcessTaskAsync(ICollection<MarkupInfoItem> UserStates)
    {
      Boolean result = false;
      String project_no, doc_id, user_id;
      Int32 currentPageNo = 0;
      try
      {
        project_no = App.ViewInfo.ProjectNO;
        doc_id = App.ViewInfo.DocumentItemID;
        user_id = App.ViewInfo.UserID;
        currentPageNo = ViewerDataModel.Instance.PageNumber;
        foreach (MarkupInfoItem UserState in UserStates)
        {
          Boolean IsSuccess = false;
          List<KCOMDataModel.DataModel.MARKUP_DATA> markupdata = new List<KCOMDataModel.DataModel.MARKUP_DATA>();
          // Takes only markups on the page now shown and keeps the first of any entries sharing an
          // ID, so entries with IDs A, A and B yield two records.
          var updateItems = ViewerDataModel.Instance.MyMarkupList.Where(d => d.MarkupInfoID == UserState.MarkupInfoID && d.PageNumber == currentPageNo)
                                                                .GroupBy(p => p.ID)
                                                                .Select(g => g.First()).ToList();
          if (updateItems.Count() > 0)
          {
            updateItems.ForEach(value =>
            {
              markupdata.Add(new KCOMDataModel.DataModel.MARKUP_DATA()
              {
                ID = value.ID,
                PAGENUMBER = value.PageNumber,
                DATA = value.Data,
                MARKUPINFO_VERSION_ID = UserState.MarkupVersionID,
                DATA_TYPE = value.Data_Type,
                SYMBOL_ID = value.Symbol_ID,
              });
            });
            IsSuccess = await TalbeNiaTaskClient.SavePageMarkupDataAsync(UserState, currentPageNo, project_no, doc_id, user_id, markupdata);
            Debug.WriteLine(string.Format("SaveProcessTaskAsync Project : {0} DocID :{1} User ID {2} result {3}", project_no, doc_id, user_id, IsSuccess));
            Logger.sendResLog("SaveProcessTaskAsync", string.Format(" Project : {0} DocID :{1} User ID {2} result {3}", project_no, doc_id, user_id, IsSuccess), 1);
          }
          else
          {
            // An item with no markup on this page counts as a success and does not stop the
            // remaining items.
            IsSuccess = true;
            Debug.WriteLine("SaveProcessTaskAsync Project : " + project_no + " DocID :" + doc_id + " User ID " + user_id + " Item = 0");
          }
          // The first failed save stops the loop with false; items before it stay saved on the
          // service.
          if (IsSuccess == false)
          {
            result = false;
            break;
          }
          // The result is true only when at least one item was processed and the last processed
          // item succeeded.
          result = true;
        }
      }
      catch (Exception e)
      {
        Debug.WriteLine("SaveProcessTaskAsync Error " + e.ToString());
        Logger.sendResLog("SaveProcessTaskAsync", e.Message, 1);
        // The items from the failing one on are not saved.
        result = false;
      }
      return result;
    }

    public void Dispose()
    {
      // The loop ends after its delay, and the channel is released.
      this.IsEnabled = false;
      this.TalbeNiaTaskClient?.Abort();
      this.TalbeNiaTaskClient = null;
    }

  }
}
