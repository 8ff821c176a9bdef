using System;

namespace Subkismet
{
    /// <summary>
    /// Checks and reports a site's own comment type with Akismet, turning each into a Comment first.
    /// </summary>
    public class Akismet<TInput>
    {
        private IAkismetClient akismet;
        private Converter<TInput, Comment> commentConverter;

        public Akismet(IAkismetClient akismet, Converter<TInput, Comment> commentConverter)
        {
            this.akismet = akismet;
            this.commentConverter = commentConverter;
        }

        /// <summary>
        /// An Akismet for plain Comments over a new AkismetClient.
        /// </summary>
        public static Akismet<Comment> CreateSimpleAkismet(string apiKey, Uri rootUrl)
        {
            return new Akismet<Comment>(new AkismetClient(apiKey, rootUrl), delegate(Comment comment) { return comment; });
        }

        public virtual bool VerifyApiKey()
        {
            return akismet.VerifyApiKey();
        }

        public virtual bool IsSpam(TInput comment)
        {
            return akismet.CheckCommentForSpam(ConvertToAkismetItem(comment));
        }

        public virtual void SubmitSpam(TInput comment)
        {
            akismet.SubmitSpam(ConvertToAkismetItem(comment));
        }

        public virtual void SubmitGoodFeedback(TInput comment)
        {
            akismet.SubmitHam(ConvertToAkismetItem(comment));
        }

        private Comment ConvertToAkismetItem(TInput comment)
        {
            return commentConverter(comment);
        }
    }
}
