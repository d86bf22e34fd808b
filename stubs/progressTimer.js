// Stand-in for the jQuery progressTimer plug-in, written from its callers in the pages:
// $(el).progressTimer({ timeLimit: seconds, onFinish }) starts a bar that calls onFinish when the time is up;
// $(el).progressTimer('complete' | 'error', { errorText, onFinish }) ends it now (onFinish given, else the start's).
(function ($) {
    $.fn.progressTimer = function (action, options) {
        if (typeof action !== 'string') {
            options = action;
            action = 'start';
        }
        options = options || {};
        return this.each(function () {
            var el = $(this), state = el.data('progressTimer');
            if (state) {
                clearInterval(state.timer);
            }
            if (action === 'start') {
                var bar = $('<div class="progress-bar progress-bar-info" style="width:0%"></div>');
                el.empty().append($('<div class="progress progress-striped active"></div>').append(bar));
                var start = Date.now(), limit = (options.timeLimit || 60) * 1000;
                state = { bar: bar, onFinish: options.onFinish || $.noop };
                state.timer = setInterval(function () {
                    var done = Math.min((Date.now() - start) / limit, 1);
                    bar.css('width', done * 100 + '%');
                    if (done === 1) {
                        clearInterval(state.timer);
                        state.onFinish.call(el[0]);
                    }
                }, 250);
                el.data('progressTimer', state);
            }
            else if (state) {
                el.removeData('progressTimer');
                state.bar.css('width', '100%').removeClass('progress-bar-info')
                    .addClass(action === 'error' ? 'progress-bar-danger' : 'progress-bar-success')
                    .text(action === 'error' ? (options.errorText || '') : '');
                (options.onFinish || state.onFinish).call(el[0]);
            }
        });
    };
})(jQuery);
