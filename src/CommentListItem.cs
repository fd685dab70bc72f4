/*
 * Holds one user comment and formats it into a list row. Comment carries a name, an age in seconds
 * and the comment text. CommentListItem.SetItemData clamps the age, then writes "name (N units
 * ago)" and the comment text into its labels. Empty strings are replaced by fixed placeholders at
 * both stages.
 */
using UnityEngine;

public class Comment
{
    public string name					{ get; set; }
    public float date						{ get; set; }
    public string description			{ get; set; }

	public Comment()
	{
		// initialise
		name = "User Name";
		date = 0.0f;
		description = "A comment.";
	}
	/// <summary>
	/// Only an empty string triggers a default; a null argument is stored as null.
	/// </summary>
	public Comment(string _name, float _date, string _comment)
	{
		// initialise
		if(string.Empty != _name)
		{
			name = _name;
		}
		else
		{
			name = "User Name";
		}
		date = _date;

		if(string.Empty != _comment)
		{
			description = _comment;
		}
		else
		{
			description = "A comment.";
		}
	}
}


public class CommentListItem : MonoBehaviour
{
    // tile widgets
    public SpriteText lblName;
    public SpriteText lblDate;
    public SpriteText lblComment;

    // start has finished
    bool isStartEventComplete = false;


    // Use this for initialization
    void Start ()
    {
        isStartEventComplete = true;
    }

    // called when the object is enabled;
    void OnEnable()
    {
        if (isStartEventComplete)
        {
        }
    }

    //------------------------------------------------------------------------
    public void SetItemData(Comment data)
    {
    	// validate data
		float time = data.date;
		// A negative age is treated as zero, which the minute branch then shows as "1 minute ago".
		if(time < 0.0f)
		{
			time = 0.0f;
		}

    	// set fields
    	SetItemNameDate(data.name, time);
    	SetItemComment(data.description);
    }

    /// <summary>
    /// The age is bucketed by fixed thresholds of an hour, a day, 30 days and 360 days; for
    /// example, 7200 seconds falls in the hour bucket and gives "2 hours ago".
    /// </summary>
    public void SetItemNameDate(string name, float date)
    {
    	string nameDate = null;
        // default values
		if(string.Empty != name)
		{
			nameDate = name;
		}
		else
		{
			nameDate = "anonymous";
		}

		// calculate how time ago it was commented
		if(date < (60.0f * 60.0f))
		{
			// minutes
            date /= 60.0f;
			int minutes = (int)date;
			// Ages under 60 seconds truncate to 0 minutes and are raised to 1, so 45 seconds reads
			// "1 minute ago".
			if(minutes <= 0)
			{
				minutes = 1;
			}
			if(1 == minutes)
			{
				nameDate += " (1 minute ago";
			}
			else
			{
				nameDate += " (" + minutes + " minutes ago";
			}
		}
        else if(date < (24.0f * 60.0f * 60.0f))
        {
			// hours
            date /= (60.0f * 60.0f);
			int hours = (int)date;
			if(hours <= 0)
			{
				hours = 1;
			}
			if(1 == hours)
			{
				nameDate += " (1 hour ago";
			}
			else
			{
				nameDate += " (" + hours + " hours ago";
			}
        }
        else if(date < (30.0f * 24.0f * 60.0f * 60.0f))
        {
            // days
            date /= (24.0f * 60.0f * 60.0f);
			// This branch starts at 86400 seconds, so the truncated count is at least 1; the month
			// and year branches likewise start at one whole unit.
			int days = (int)date;
			if(1 == days)
			{
				nameDate += " (1 day ago";
			}
			else
			{
            	nameDate += " (" + days + " days ago";
			}
        }
        else if(date < (12.0f * 30.0f * 24.0f * 60.0f * 60.0f))
        {
            // months
            date /= (30.0f * 24.0f * 60.0f * 60.0f);
			int months = (int)date;
			if(1 == months)
			{
				nameDate += " (1 month ago";
			}
			else
			{
            	nameDate += " (" + months + " months ago";
			}
        }
        else
        {
            // years
            date /= (12.0f * 30.0f * 24.0f * 60.0f * 60.0f);
			// A year here is 12 months of 30 days, so an age of 31104000 seconds or more lands in
			// this branch.
			int years = (int)date;
			if(1 == years)
			{
				nameDate += " (1 year ago";
			}
			else
			{
            	nameDate += " (" + years + " years ago";
			}
        }


		// Every branch adds an opening parenthesis, and this closes it.
		lblName.Text = nameDate + ")";
    }

    public void SetItemComment(string description)
    {
		if(string.Empty != description)
		{
		    lblComment.Text = description;
		}
		else
		{
			lblComment.Text = "No comment available for this app ...";
		}
    }
}
